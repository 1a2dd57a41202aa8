using System.Collections.Generic;

namespace VideoInSelect
{
    /// <summary>
    /// One layout mode: its index 0..7 and its windows.
    /// </summary>
    class ModeInfo
    {
        public int index { get; set; }
        public List<PanelInfo> panelInfos { get; set; }

        // JavaScriptSerializer needs a parameterless constructor to read the modes back.
        public ModeInfo() : this(0)
        {
        }

        public ModeInfo(int index)
        {
            this.index = index;
            panelInfos = new List<PanelInfo>();
        }

        public void setValue(ModeInfo info)
        {
            panelInfos = info.panelInfos;
        }
    }
}
