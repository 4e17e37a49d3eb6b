/*
 * Passes log events from the event bus to the hosting MainForm's PrintLog. As in ToolView, all
 * instances share the static mainForm, the latest Load sets it, and messages that arrive before
 * any Load are dropped.
 */
using System;
using System.Windows.Forms;
using FenreVik.EventBus;
using HpEventBus;

namespace FenreVik.views
{
    public partial class ToolView1 : UserControl, IEventHandler<LogMsg> //添加这个接口之后通过 HpEventCenter.Register(this); 注册
    {
        public ToolView1()
        {
            InitializeComponent();
        }

        #region -- 日志处理 --
        //底层日志输出
        static MainForm mainForm;
        /// <summary>
        /// 处理日志输出
        /// </summary>
        /// <param name="eventData"></param>
        public void HandleEvent(LogMsg eventData)
        {
            mainForm?.PrintLog(eventData.msgItem);
        }
        #endregion

        private void ToolView1_Load(object sender, EventArgs e)
        {
            mainForm = this.ParentForm as MainForm;
        }
    }
}
