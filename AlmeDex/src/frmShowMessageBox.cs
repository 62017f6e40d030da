using System;
using System.Windows.Forms;

namespace AlmeDex
{
	/// <summary>
	/// Klasse zur Ausgabe von infos an am Kunden
	/// </summary>
	public partial class frmShowMessageBox : Form
	{
		/// <summary>
		/// The buttons are named by slot, not by answer: btnYes sits left, btnOK in the middle and
		/// btnNo right. Each constructor sets their texts and results per call.
		/// </summary>
		Button btnNo;
		Button btnYes;
		Button btnOK;
		#region Variablen

		/// <summary>
		/// A read-only multiline TextBox rather than a label, so long messages wrap inside the 799
		/// by 72 area.
		/// </summary>
		private TextBox lblMessage;
		private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
		/// <summary>
		/// Für zwischenspeicherung zum schliessen der form
		/// </summary>
		bool isClosingOK = false;

		#endregion Variablen
		/// <summary>
		/// Initiierung des Forms ohne Parameter
		/// </summary>
		public frmShowMessageBox()
		{
			//notwendig für den designer support:
			InitializeComponent();

			// Runs after InitializeComponent so that every control already exists when it runs.
			clsHelpFunc.ResizeForms(this);
		}

		/// <summary>
		/// Initiierung des Forms mit einem Parameter für messagbox ok ="OK"
		/// </summary>
		/// <param name="message">Die auszugebene Nachricht</param>
		public frmShowMessageBox(string message)
			: this()
		{
			// StartPosition is read when the form is first shown, so setting it in the constructor
			// still takes effect.
			if (clsVariablen.showMessageboxCentral)
			{
				StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				StartPosition = FormStartPosition.CenterParent;
			}
			this.BackColor = clsVariablen.FormBackColor;

			btnYes.Visible = false;
			btnNo.Visible = false;
			btnOK.Visible = false;
			lblMessage.Text = message;
			this.Text = "Hinweis";
			// This form only ever offers OK under the caption "Hinweis", and the message keeps its
			// designer background colour.
			btnOK.Visible = true;
			btnOK.Text = "OK";

			btnOK.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Initiierung des Forms mit allen 3 Parametern
		/// </summary>
		/// <param name="message">Die auszugebene Nachricht</param>
		/// <param name="caption">Die überschrift des Forms</param>
		/// <param name="buttons">Die zu ladenden Buttons</param>
		public frmShowMessageBox(string message, string caption, MessageBoxButtons buttons)
			: this()
		{
			try
			{
				if (clsVariablen.showMessageboxCentral)
				{
					StartPosition = FormStartPosition.CenterScreen;
				}
				else
				{
					StartPosition = FormStartPosition.CenterParent;
				}

				this.BackColor = clsVariablen.FormBackColor;
				lblMessage.BackColor = clsVariablen.littleFormsColor;
				//beim Initiiern werden alle nachfolgenden Parameter verwendet
				btnYes.Visible = false;
				btnNo.Visible = false;
				btnOK.Visible = false;
				lblMessage.Text = message;
				this.Text = caption;
				//Hier werden die ggf neuen Buttons angezeigt
				switch (buttons)
				{
					case MessageBoxButtons.OK:
						btnOK.Visible = true;
						btnOK.Text = "OK";
						btnOK.DialogResult = DialogResult.OK;
						break;
					case MessageBoxButtons.YesNo:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnYes.DialogResult = DialogResult.Yes;
						btnNo.DialogResult = DialogResult.No;
						btnYes.Text = "Ja";
						btnNo.Text = "Nein";
						break;
					case MessageBoxButtons.RetryCancel:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnYes.DialogResult = DialogResult.Retry;
						btnNo.DialogResult = DialogResult.Cancel;
						btnYes.Text = "Wiederholen";
						btnNo.Text = "Abbrechen";
						break;
					// With three buttons the middle btnOK carries the second answer, so its
					// DialogResult is No here, not OK.
					case MessageBoxButtons.YesNoCancel:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnOK.Visible = true;
						btnYes.DialogResult = DialogResult.Yes;
						btnOK.DialogResult = DialogResult.No;
						btnNo.DialogResult = DialogResult.Cancel;
						btnYes.Text = "Ja";
						btnOK.Text = "Nein";
						btnNo.Text = "Abbrechen";
						break;
					// Same three-slot layout: Abort left, Retry in the middle, Ignore right.
					case MessageBoxButtons.AbortRetryIgnore:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnOK.Visible = true;
						btnYes.DialogResult = DialogResult.Abort;
						btnOK.DialogResult = DialogResult.Retry;
						btnNo.DialogResult = DialogResult.Ignore;
						btnYes.Text = "Abbruch";
						btnOK.Text = "Wiederholen";
						btnNo.Text = "Ignorieren";
						break;
					// OK takes the middle slot and Cancel the right one, and the left slot stays
					// empty.
					case MessageBoxButtons.OKCancel:
						btnOK.Visible = true;
						btnOK.Text = "OK";
						btnOK.DialogResult = DialogResult.OK;
						btnNo.Visible = true;
						btnNo.Text = "Abbrechen";
						btnNo.DialogResult = DialogResult.Cancel;
						break;
				}
			}
			catch (Exception ex)
			{

				// After an error the constructor still completes, and the form keeps only the
				// settings made before the failure.
				MessageBox.Show("frmShowMessageBox " + ex.Message);
			}
		}

		/// <summary>
		/// Same button sets as the three-parameter constructor, except that OK closes through a
		/// mouse-click handler.
		/// </summary>
		public frmShowMessageBox(string message, string caption, MessageBoxButtons buttons, bool withoutcr)
			: this()
		{
			try
			{
				if (clsVariablen.showMessageboxCentral)
				{
					StartPosition = FormStartPosition.CenterScreen;
				}
				else
				{
					StartPosition = FormStartPosition.CenterParent;
				}

				this.BackColor = clsVariablen.FormBackColor;
				lblMessage.BackColor = clsVariablen.littleFormsColor;
				//beim Initiiern werden alle nachfolgenden Parameter verwendet
				btnYes.Visible = false;
				btnNo.Visible = false;
				btnOK.Visible = false;
				lblMessage.Text = message;
				this.Text = caption;
				//Hier werden die ggf neuen Buttons angezeigt
				switch (buttons)
				{
					case MessageBoxButtons.OK:
						btnOK.Visible = true;
						btnOK.Text = "OK";
						// In this constructor btnOK gets no DialogResult, so the OK answer and the
						// closing come only from btnOK_MouseClick.
						btnOK.MouseClick += new MouseEventHandler(btnOK_MouseClick);
						break;
					case MessageBoxButtons.YesNo:
						btnYes.Visible = true;
						btnNo.Visible = true;

						btnYes.DialogResult = DialogResult.Yes;
						btnNo.DialogResult = DialogResult.No;
						btnYes.Text = "Ja";
						btnNo.Text = "Nein";
						break;
					case MessageBoxButtons.RetryCancel:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnYes.DialogResult = DialogResult.Retry;
						btnNo.DialogResult = DialogResult.Cancel;
						btnYes.Text = "Wiederholen";
						btnNo.Text = "Abbrechen";
						break;
					case MessageBoxButtons.YesNoCancel:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnOK.Visible = true;
						btnYes.DialogResult = DialogResult.Yes;
						btnOK.DialogResult = DialogResult.No;
						btnNo.DialogResult = DialogResult.Cancel;
						btnYes.Text = "Ja";
						btnOK.Text = "Nein";
						btnNo.Text = "Abbrechen";
						break;
					case MessageBoxButtons.AbortRetryIgnore:
						btnYes.Visible = true;
						btnNo.Visible = true;
						btnOK.Visible = true;
						btnYes.DialogResult = DialogResult.Abort;
						btnOK.DialogResult = DialogResult.Retry;
						btnNo.DialogResult = DialogResult.Ignore;
						btnYes.Text = "Abbruch";
						btnOK.Text = "Wiederholen";
						btnNo.Text = "Ignorieren";
						break;
					case MessageBoxButtons.OKCancel:
						btnOK.Visible = true;
						btnOK.Text = "OK";
						btnOK.DialogResult = DialogResult.OK;
						btnNo.Visible = true;
						btnNo.Text = "Abbrechen";
						btnNo.DialogResult = DialogResult.Cancel;
						break;
				}
			}
			catch (Exception ex)
			{

				MessageBox.Show("frmShowMessageBox " + ex.Message);
			}
		}

		void btnOK_MouseClick(object sender, MouseEventArgs e)
		{
			// DialogResult is set before Close so that ShowDialog returns OK.
			DialogResult = DialogResult.OK;
			Close();
		}
		/// <summary>
		/// Event was nach dem Laden  der FOrm ausgeführt wird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmShowMessageBox_Shown(object sender, EventArgs e)
		{
			//Bool auf false setzen
			isClosingOK = false;
			//Fenster nach vorne holen
			this.BringToFront();
		}

		/// <summary>
		/// Event was ausgeführt wird bevor sich die Form schließt
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmShowMessageBox_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
	}
}
