/*
 * Holds the single shared Form2, created on first use of the module and replaced by Form1 after it
 * is closed.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace WindowsApplication10
{
    [StandardModule]
    internal sealed class Module1
    {
        // MUST match name given to form in your 'project' tab!
        public static Form2 myForm = new Form2();
    }
}
