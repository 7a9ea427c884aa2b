/*
 * Main window form; its designer half sets its size and wires resize and close events.
 */
using System.Windows.Forms;

namespace Client.Driver.Ap
{
    public partial class DriverMain : Form
    {
        private DriverInit mInit;

    }
}
