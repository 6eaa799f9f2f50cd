namespace LandeTro
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int progressBar = 0x7f080000;
            public const int webView = 0x7f080001;
        }

        public partial class Layout
        {
            public const int activity_main = 0x7f0b0000;
        }
    }
}
