/*
 * Video sources a window can show, stored as 0 (Local) to 4 (HDMI2).
 */
namespace VideoInSelect
{
    enum VideoInputType
    {
        Local,
        DVI1,
        DVI2,
        HDMI1,
        HDMI2
    }
}
