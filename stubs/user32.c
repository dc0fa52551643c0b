/*
 * user32.dll の代わり（Windows 以外で使う簡単なスタンドイン）。
 * Windows のデスクトップはこのマシンに無いので、SystemParametersInfo は
 * SPI_SETDESKWALLPAPER だけを扱い、渡された壁紙のパスを作業フォルダの
 * wallpaper.txt に書きます。デスクトップに表示される画像はそこで読めます。
 */
#include <stdio.h>

#define SPI_SETDESKWALLPAPER 0x0014

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
    FILE *f;

    if (uAction != SPI_SETDESKWALLPAPER)
    {
        return 0;
    }
    f = fopen("wallpaper.txt", "w");
    if (f == NULL)
    {
        return 0;
    }
    fputs(lpvParam, f);
    fclose(f);
    return 1;
}
