/*
 * Shows an about screen. Its multiline text box is filled from the form's embedded resources under
 * the key textBox1.Text, and a Fechar button closes the form. No data is loaded and nothing is
 * computed.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PocketPCMediaCombustivel
{
	public class frmSobre : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// Multiline box, 219 by 202, that holds the about text; its content comes from the
		/// resource file rather than from code.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button cmdFechar;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmSobre()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Codigo de controle de eventos

		private void cmdFechar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		// Summary:
		//     Releases the unmanaged resources used by the System.Windows.Forms.Form and
		//     optionally releases the managed resources.
		//
		// Parameters:
		//   disposing:
		//     true to release both managed and unmanaged resources; false to release only
		//     unmanaged resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSobre));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.cmdFechar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.textBox1.Location = new System.Drawing.Point(13, 37);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(219, 202);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = resources.GetString("textBox1.Text");
			// 
			// cmdFechar
			// 
			this.cmdFechar.Location = new System.Drawing.Point(160, 245);
			this.cmdFechar.Name = "cmdFechar";
			this.cmdFechar.Size = new System.Drawing.Size(72, 20);
			this.cmdFechar.TabIndex = 1;
			this.cmdFechar.Text = "Fechar";
			this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
			// 
			// frmSobre
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.cmdFechar);
			this.Controls.Add(this.textBox1);
			this.Menu = this.mainMenu1;
			this.Name = "frmSobre";
			this.Text = "iGas Sobre";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
