/*
 * Lets the user pick one worksheet name from a sorted list in a topmost dialog. OK stays disabled
 * until an entry is selected, and OK and Cancel each close the dialog with their matching
 * DialogResult. worksheetListBox is public, so code outside the form can fill it and read the
 * choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ASB
{
    public class SheetSelectionForm : Form
    {
        #region CLASS ATTRIBUTES ...........................................

        private IContainer components = null;           // Generic Container

        private Button OKButton;                        // OK Button
        private Button cancelButton;                    // Cancel Button
        /// <summary>
        /// Sorted is set, so entries show in alphabetical order rather than the order they were
        /// added.
        /// </summary>
        public ListBox worksheetListBox;                // Worksheet ListBox

        #endregion

        #region CLASS DECLARATION SECTION ...........................................

        /// <summary>
        /// Constructor - Create the form and all its components.
        /// </summary>
        public SheetSelectionForm()
        {
            InitializeComponent();
        }

        #endregion

        #region ON FORM CONTROL EVENT METHODS ......................................

        /// <summary>
        /// worksheetListBox_SelectedIndexChanged - When user picks a worksheet,
        ///    enable the OK button to continue.
        /// </summary>
        private void worksheetListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabled is only ever set to true, so once any item is selected, OK stays enabled for
            // the life of the form.
            OKButton.Enabled = true;
        }

        #endregion
        #region CLASS METHODS ..................................................

        /// <summary>
        /// Dispose - Generic dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region WINDOWS FORM DESIGNER GENERATED CODE ...................................

        // Complete all the control components.
        private void InitializeComponent()
        {
            this.worksheetListBox = new System.Windows.Forms.ListBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // worksheetListBox
            // 
            this.worksheetListBox.FormattingEnabled = true;
            this.worksheetListBox.Location = new System.Drawing.Point(13, 13);
            this.worksheetListBox.Name = "worksheetListBox";
            this.worksheetListBox.Size = new System.Drawing.Size(363, 251);
            this.worksheetListBox.Sorted = true;
            this.worksheetListBox.TabIndex = 0;
            this.worksheetListBox.SelectedIndexChanged += new System.EventHandler(this.worksheetListBox_SelectedIndexChanged);

            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(383, 13);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(383, 43);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SheetSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 273);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.worksheetListBox);
            this.Name = "SheetSelectionForm";
            this.Text = "Select Worksheet For Transfer";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
