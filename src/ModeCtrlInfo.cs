namespace VideoInSelect
{
    /// <summary>
    /// The card's control mode, stored on the card as modectrl.json: 0 面板设置, 1 播放列表.
    /// </summary>
    class ModeCtrlInfo
    {
        public int mode { get; set; }
    }
}
