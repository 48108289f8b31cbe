namespace MelvoRio.Common
{
    /// <summary>The font sizes of the two font levels (FScale._Font1, _Font2) of label text.</summary>
    public static class UserDatas
    {
        public static float _font1 = 24;
        public static float _font2 = 32;
    }
}
