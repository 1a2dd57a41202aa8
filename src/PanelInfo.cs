namespace VideoInSelect
{
    /// <summary>
    /// One window of a layout mode, in card pixels of the 1920x1080 screen.
    /// </summary>
    class PanelInfo
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public VideoInputType VideoType { get; set; }
    }
}
