/*
 * Gives MainForm a parameterless delegate type and one static NanoStorageClr instance shared by
 * every MainForm.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using nanostorage;
using Telerik.WinControls;

namespace CPRcardViewer
{
    public partial class MainForm : Form
    {
        public delegate void TagDelegate();
        static NanoStorageClr INS = new NanoStorageClr();
    }
}
