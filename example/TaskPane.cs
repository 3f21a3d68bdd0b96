// Example host: does the part of the word processor's task pane, which is not on these machines.
// Start: TaskPane.exe <service address> <API key>
using System;
using System.Windows.Forms;

namespace Scribd.Net.Word
{
    public class TaskPane : Form
    {
        private ScribdDocumentListControl _documentList;

        [STAThread]
        public static void Main(string[] args)
        {
            Service.APIAddress = args[0];
            Service.APIKey = args[1];
            Application.Run(new TaskPane());
        }

        public TaskPane()
        {
            _documentList = new ScribdDocumentListControl();
            _documentList.Dock = DockStyle.Fill;
            this.Controls.Add(_documentList);
            this.Text = "Scribd";
            this.Size = new System.Drawing.Size(300, 500);
            this.Shown += new EventHandler(TaskPane_Shown);
        }

        private void TaskPane_Shown(object sender, EventArgs e)
        {
            _documentList.Reload();
        }
    }
}
