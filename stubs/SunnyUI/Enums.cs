// Stand-in for the outside Sunny.UI control library, which is not served here.
// Written from how this project calls it: only the enum members the project names.
using System;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom = 0,
        Gray = 5
    }

    [Flags]
    public enum UICornerRadiusSides
    {
        None = 0,
        LeftTop = 1,
        RightTop = 2,
        RightBottom = 4
    }

    public enum UIDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum UILightState
    {
        On,
        Off
    }

    public enum UIMenuStyle
    {
        Custom
    }
}
