/*
 * A wait form whose caption and text labels its designer half builds.
 */
using DevExpress.XtraWaitForm;

namespace Reposição
{
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
