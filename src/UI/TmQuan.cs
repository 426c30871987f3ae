using System.Windows.Forms;

namespace MCTao.UI
{
    /// <summary>
    /// 兑换无门槛天猫优惠券
    /// </summary>
    public partial class TmQuan : Form
    {
        public TmQuan()
        {
            // Everything shown, the tip and the OK close button, is set in the designer.
            InitializeComponent();
        }
    }
}
