/*
 * Passes Modbus send events from the event bus to the hosting MainForm's SendCmd. The mainForm
 * field is static, so all ToolView instances share it, and it holds the parent of whichever
 * instance loaded last. Events that arrive before any Load are dropped by the ?. call.
 */
#region

using System;
using System.Windows.Forms;
using FenreVik.EventBus;
using HpEventBus;

#endregion

namespace FenreVik.views
{
    public partial class ToolView : UserControl,
        IEventHandler<ModbusSendData> //添加这个接口之后通过 HpEventCenter.Register(this); 注册
    {
        #region -- Main  --

        /// <summary>
        /// 构造方法
        /// </summary>
        public ToolView()
        {
            InitializeComponent();
        }

        #endregion

        #region -- 数据发送 --

        /// <summary>
        /// 发送数据处理
        /// </summary>
        /// <param name="eventData"></param>
        public void HandleEvent(ModbusSendData eventData)
        {
            mainForm?.SendCmd(eventData.ModbusData);
        }

        #endregion

        #region -- 事件处理 --

        private static MainForm mainForm;

        private void ToolView_Load(object sender, EventArgs e)
        {
            mainForm = ParentForm as MainForm;
        }

        #endregion
    }
}
