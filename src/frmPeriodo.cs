using System;
using System.Windows.Forms;

namespace Reposição
{
    public partial class frmPeriodo : DevExpress.XtraEditors.XtraForm
    {
        // Textos das datas escolhidas; ficam nulos quando o período não é confirmado.
        public string periodoInicial, periodoFinal;

        public frmPeriodo()
        {
            InitializeComponent();
            dteInicial.EditValue = DateTime.Now;
            dteFinal.EditValue = DateTime.Now;
        }

        //CONFIRMAR PERÍODO
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            periodoInicial = dteInicial.Text;
            periodoFinal = dteFinal.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
