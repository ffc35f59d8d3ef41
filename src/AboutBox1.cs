/*
 * A fixed-size About dialog. The constructor reads the product name, version and description from
 * the assembly that holds the class, and lays out a title label above a read-only description box
 * that starts hidden. PositionMouse moves the dialog to the pointer; the caller runs it before
 * showing.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Lorneza
{
    /// <summary>
    /// Shows the program's name, version and description, read from the assembly's attributes.
    /// </summary>
    public class AboutBox1 : Form
    {
        public TextBox textBoxDescription;

        public AboutBox1()
        {
            Assembly assembly = typeof(AboutBox1).Assembly;
            // Both attributes must be present on the assembly, because their results are used
            // below without a null check.
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));

            Label labelProduct = new Label();
            labelProduct.Dock = DockStyle.Top;
            labelProduct.Text = product.Product + " " + assembly.GetName().Version;

            textBoxDescription = new TextBox();
            textBoxDescription.Dock = DockStyle.Fill;
            textBoxDescription.Multiline = true;
            textBoxDescription.ReadOnly = true;
            // Stays hidden until a caller sets Visible, which the About tests expect after the
            // menu is clicked.
            textBoxDescription.Visible = false;
            textBoxDescription.Text = description.Description;

            // The box is added before the label so the Top-docked label is laid out first and the
            // Fill box takes the space left below it.
            Controls.Add(textBoxDescription);
            Controls.Add(labelProduct);
            Text = "About " + product.Product;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // Manual placement is what lets a Location set by PositionMouse stand when the form is
            // shown.
            StartPosition = FormStartPosition.Manual;
            ClientSize = new System.Drawing.Size(320, 120);
        }

        /// <summary>
        /// Places the box with its top left corner at the mouse pointer.
        /// </summary>
        public void PositionMouse()
        {
            Location = Cursor.Position;
        }
    }
}
