namespace Reposição
{
    partial class WaitForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDescricao = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControlCaption
            // 
            this.labelControlCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlCaption.Appearance.Options.UseFont = true;
            this.labelControlCaption.Location = new System.Drawing.Point(20, 16);
            this.labelControlCaption.Name = "labelControlCaption";
            this.labelControlCaption.TabIndex = 0;
            this.labelControlCaption.Text = "Aguarde";
            // 
            // labelControlDescricao
            // 
            this.labelControlDescricao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControlDescricao.Appearance.Options.UseFont = true;
            this.labelControlDescricao.Location = new System.Drawing.Point(20, 44);
            this.labelControlDescricao.Name = "labelControlDescricao";
            this.labelControlDescricao.TabIndex = 1;
            this.labelControlDescricao.Text = "Carregando...";
            // 
            // WaitForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 76);
            this.Controls.Add(this.labelControlDescricao);
            this.Controls.Add(this.labelControlCaption);
            this.Name = "WaitForm1";
            this.Text = "Aguarde";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlCaption;
        private DevExpress.XtraEditors.LabelControl labelControlDescricao;
    }
}
