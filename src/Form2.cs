/*
 * Plain child window that Form1 shows as an MDI child; its setup only creates the component
 * container and sets the caption, leaving Name for Form1 to tag after showing it.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WindowsApplication10
{
    public class Form2 : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Releases the container created in InitializeComponent, and only when
                    // disposing is true.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            Text = "Form2";
        }


        public Form2()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

    }
}
