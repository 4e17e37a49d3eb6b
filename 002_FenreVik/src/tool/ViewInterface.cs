using System.Collections.Generic;

namespace FenreVik.tool
{
    /// <summary>
    /// 参数视图：提供读取设备参数的指令
    /// </summary>
    public interface ViewInterface
    {
        List<byte[]> BuildCmdList();
    }
}
