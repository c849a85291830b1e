using System.Windows.Forms;

namespace PocketPCMediaCombustivel
{
    /// <summary>
    /// Formulário base das janelas principais.
    /// </summary>
    public class frmBase : Form
    {
    }
}
