/*
 * Main MDI window: a panel docked on the left holds one button, and each click either brings the
 * shared Form2 from Module1 forward or shows it as an MDI child of this form. A closed child is
 * disposed, so the click creates a fresh Form2 in its place. The Name "form2" marks an instance
 * that has already been shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WindowsApplication10
{
    public class Form1 : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned in this form's InitializeComponent, so it stays
                // null and this check skips it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the old button keeps a replaced button from still firing
                // Button1_Click.
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        internal virtual Panel Panel1
        {
            get
            {
                return _Panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        public Form1()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new Panel();
            Button1 = new Button();
            Panel1.SuspendLayout();
            SuspendLayout();
            //
            //Panel1
            //
            Panel1.Controls.AddRange(new Control[] { Button1 });
            Panel1.Dock = DockStyle.Left;
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(200, 414);
            Panel1.TabIndex = 1;
            //
            //Button1
            //
            Button1.Location = new Point(104, 200);
            Button1.Name = "Button1";
            Button1.TabIndex = 0;
            Button1.Text = "Button1";
            //
            //Form1
            //
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(568, 414);
            Controls.AddRange(new Control[] { Panel1 });
            IsMdiContainer = true;
            Name = "Form1";
            Text = "Form1";
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            bool broughtToFront = false;
            // Only a live form already tagged "form2" by an earlier click is brought forward; a
            // fresh Form2 never gets that name from its own setup.
            if (!Module1.myForm.IsDisposed && Module1.myForm.Name == "form2")
            {
                Module1.myForm.BringToFront();
                broughtToFront = true;
            }

            if (!broughtToFront)
            {
                if (Module1.myForm.IsDisposed)
                {
                    // Closing an MDI child disposes it, so a closed form is replaced before it is
                    // shown again.
                    Module1.myForm = new Form2();
                }
                Module1.myForm.MdiParent = this;
                Module1.myForm.Show();
                // Tagging after showing makes the next click take the bring-to-front branch.
                Module1.myForm.Name = "form2";
            }
        }

        [STAThread()]
        public static void Main()
        {
            Application.Run(new Form1());
        }

    }
}
