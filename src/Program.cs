/*
 * Opens one window holding ucRupturas.Instace, docked to fill it, and runs the message loop until
 * that window closes.
 */
using System;
using System.Windows.Forms;
using Reposição.Listagens;

namespace Reposição
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form principal = new Form { Text = "Reposição - Rupturas", Size = new System.Drawing.Size(1000, 760) };
            ucRupturas.Instace.Dock = DockStyle.Fill;
            principal.Controls.Add(ucRupturas.Instace);
            Application.Run(principal);
        }
    }
}
