using System.Windows.Forms;

namespace MCTao.UI
{
    /// <summary>
    /// 等待层（Form1 只声明了这个类型的字段，尚无内容）
    /// </summary>
    public class Wait : Form
    {
    }
}
