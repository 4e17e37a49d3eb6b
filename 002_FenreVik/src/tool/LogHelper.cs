/*
 * Forwards log entries to the main form given at construction; a null form makes printing do
 * nothing.
 */
using FenreVik.model;

namespace FenreVik.tool
{
    public class LogHelper
    {
        private MainForm mainForm;      

        public LogHelper(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public void PrintLog(LogMsgItem msg)
        {
            mainForm?.PrintLog(msg);            
        }
    }
}
