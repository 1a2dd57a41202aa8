namespace VideoInSelect
{
    /// <summary>
    /// The edge or corner of a WindowPanel under the pointer; None means its middle.
    /// </summary>
    enum MouseDirection
    {
        None,
        East,
        Southeast,
        South,
        Southwest,
        West,
        Northwest,
        North,
        Northeast
    }
}
