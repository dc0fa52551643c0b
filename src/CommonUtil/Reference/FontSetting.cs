using System;
using System.Drawing;

namespace CommonUtil.Reference
{
    /// <summary>
    /// デスクトップに描く文字の書式です。Serial.dat にシリアライズされます。
    /// </summary>
    [Serializable]
    public struct FontSetting
    {
        /// <summary>
        /// Renaming or retyping these fields breaks reading existing Serial.dat files.
        /// </summary>
        public Color fontColor;
        public int fontSize;
    }
}
