/*
 * Code half of the form; its constructor only builds the controls laid out in InitializeComponent.
 */
namespace POSV.Stock
{
    public partial class ReciveProductForm : BusinessForm
    {
        public ReciveProductForm()
        {
            InitializeComponent();
        }
    }
}
