namespace FenreVik.control
{
    /// <summary>
    /// HpSwitch 的外形
    /// </summary>
    public enum SwitchType
    {
        /// <summary>
        /// 两头为半圆的长条，中间一个圆形滑块
        /// </summary>
        Ellipse
    }
}
