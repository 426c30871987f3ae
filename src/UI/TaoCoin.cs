using System.Windows.Forms;

namespace MCTao.UI
{
    /// <summary>
    /// 签到做任务领淘金币
    /// </summary>
    public partial class TaoCoin : Form
    {
        public TaoCoin()
        {
            // The tip text and the OK close button come only from the designer.
            InitializeComponent();
        }
    }
}
