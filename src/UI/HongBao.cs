using System.Windows.Forms;

namespace MCTao.UI
{
    /// <summary>
    /// 扫码领红包
    /// </summary>
    public partial class HongBao : Form
    {
        public HongBao()
        {
            // The image, the tip and the OK close button are all set in the designer.
            InitializeComponent();
        }
    }
}
