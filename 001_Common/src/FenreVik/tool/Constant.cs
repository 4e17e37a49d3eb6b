/*
 * Lookup tables that map UI labels to the numeric codes the program uses for serial settings,
 * weekdays, device models, sensor types and report modes.
 */
using System.Collections.Generic;

namespace FenreVik.tool
{
    public static class Constant
    {
        /// <summary>
        /// These values match System.IO.Ports.Parity, which is the type HpSerialPort.Open casts
        /// them to.
        /// </summary>
        public static Dictionary<string, int> UartParityDic = new Dictionary<string, int>() {
            { "NONE", 0 },
            { "ODD", 1 },
            { "EVEN", 2 },
        };

        /// <summary>
        /// The values 1 and 2 become StopBits.One and StopBits.Two when HpSerialPort.Open casts
        /// them.
        /// </summary>
        public static Dictionary<string, int> UartStopDic = new Dictionary<string, int>() {
            { "1", 1 },
                    { "2", 2 },

        };

        public static Dictionary<string, int> DataBitDic = new Dictionary<string, int>() {
                    { "7", 7 },
                    { "8", 8 },
        };
        /// <summary>
        /// 0-周天 1-周一  ... 6-周六
        /// </summary>
        public static Dictionary<int, int> WeekDic = new Dictionary<int, int>()
                {
                    { 0, 7},
                    { 1, 1},
                    { 2, 2},
                    { 3, 3},
                    { 4, 4},
                    { 5, 5},
                    { 6, 6},
                };
        /// <summary>
        /// Keys are Chinese day characters; Sunday maps to 7, and Monday through Saturday keep 1
        /// through 6.
        /// </summary>
        public static Dictionary<string, int> WeekDic2 = new Dictionary<string, int>()
                {
                    { "日", 7},
                    { "一", 1},
                    { "二", 2},
                    { "三", 3},
                    { "四", 4},
                    { "五", 5},
                    { "六", 6},
                };
        public static Dictionary<string, int> ModeDic = new Dictionary<string, int>()
        {
            { "EAIO-244", 3},
            { "AIOCAT-244", 5},
            { "EIO-088", 0},
            { "IOCAT-088", 1},
        };
        /// <summary>
        /// The single sensor types, ammeter and voltmeter, take codes 0 and 1; the doubled "*2"
        /// types in SensorType2Dic continue with 2 and 3.
        /// </summary>
        public static Dictionary<string, int> SensorType1Dic = new Dictionary<string, int>()
                {
                    { "电流表", 0},
                    {"电压表", 1 },
                };

        public static Dictionary<string, int> SensorType2Dic = new Dictionary<string, int>()
                {
                    { "电流表*2", 2},
                    {"电压表*2", 3 },
                };
        /// <summary>
        /// Reporting by amount of change is code 1 and reporting by range is code 2; TripDic
        /// likewise uses 1 for reporting inside a range and 2 for reporting outside it.
        /// </summary>
        public static Dictionary<string, int> ReportDic = new Dictionary<string, int>()
        {
            {"变化量上报", 1 },
            {"根据范围上报", 2 }
        };
        public static Dictionary<string, int> TripDic = new Dictionary<string, int>()
        {
            {"范围内上报", 1 },
            {"范围外上报", 2 }
        };

    }
}
