using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace MCTao.Tool
{
    /// <summary>
    /// 界面辅助：查找控件、读取资源、确认弹层、清空列表
    /// </summary>
    class Layer
    {
        /// <summary>
        /// The control of that name anywhere under parent, or null.
        /// </summary>
        public static Control getElementByName(Control parent, string name)
        {
            Control[] found = parent.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// The object of that name in this assembly's resource set baseName.
        /// </summary>
        public static object getResObject(string baseName, string name)
        {
            return new ResourceManager(baseName, Assembly.GetExecutingAssembly()).GetObject(name);
        }

        /// <summary>
        /// Shows msg with OK and Cancel, then calls back "1" for OK and "0" otherwise.
        /// </summary>
        public static void ShowOkAndCancel(string msg, Global.CallBack callback)
        {
            DialogResult result = MessageBox.Show(msg, Global.NAME, MessageBoxButtons.OKCancel);
            callback(result == DialogResult.OK ? "1" : "0");
        }

        public static void ClearListViewItem(ListView list)
        {
            list.Items.Clear();
        }
    }
}
