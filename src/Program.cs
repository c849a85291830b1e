using System;
using System.Windows.Forms;
using PocketPCMediaCombustivel.Code;

namespace PocketPCMediaCombustivel
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new frmPrincipal());
            
        }
    }
}
