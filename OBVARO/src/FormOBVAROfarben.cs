/*
 * Lets the user pick a color for each of 39 categories (a space, the digits 0–9, the letters A–Z,
 * Karten and Beilagen) and stores them as integer codes in the row with id 1 of the obvarofarben
 * table. The constructor reads that row through the command borrowed from the owning form. It maps
 * each stored code through a fixed code-to-color table onto its text box and keeps the codes in a
 * parallel array. Checking a radio button remembers its colors, and clicking a text box then
 * paints it and writes the matching code into the array. Saving tries an INSERT of all 39 codes,
 * falls back to an UPDATE when the database reports error -4994, then briefly shows a shared save
 * icon and closes.
 */
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using System.Threading;

namespace OBVARO
{
	public partial class formOBVAROfarben : Form
	{
		#region private declarations
		
		/// <summary>
		/// Reused for every SQL text the form builds; it holds only the last statement.
		/// </summary>
		string sSQL;
		/// <summary>
		/// Taken from the owning form in the constructor, so this form runs its queries on that
		/// command object rather than on one of its own.
		/// </summary>
		PsqlCommand cmd;
		/// <summary>
		/// Reader for the single load query; it is closed in the no-row branch or in the finally
		/// block.
		/// </summary>
		PsqlDataReader _dr;
		/// <summary>
		/// Lookup table of 22 rows, each holding a numeric code, a back color and a fore color. For
		/// rows 0–9 and 16–21 the code equals the row index, so a stored code can index the table
		/// directly.
		/// </summary>
		object[,] oArrayColors;
		/// <summary>
		/// One code per text box in the fixed order space, 0–9, A–Z, Karten, Beilagen (39 entries);
		/// this order must match the column order of the SELECT, the INSERT and the UPDATE.
		/// </summary>
		int[] iArrayUGcolors;
		/// <summary>
		/// Color.Empty until a radio button is checked; tb_Click ignores clicks while this is not a
		/// known color.
		/// </summary>
		System.Drawing.Color backcolor;
		/// <summary>
		/// Text color copied from the checked radio button together with backcolor.
		/// </summary>
		System.Drawing.Color forecolor;
		/// <summary>
		/// Code found for backcolor in the last tb_Click; as a field it keeps its old value if no
		/// table row matches.
		/// </summary>
		int iColorCode;
		/// <summary>
		/// Stays null when the load returns early or throws before it is assigned;
		/// btnSchliessen_Click then closes without showing an icon.
		/// </summary>
		System.Windows.Forms.PictureBox pictureBoxSave;
		
		#endregion

		#region formOBVAROfarben constructor

		public formOBVAROfarben(formOBVARO _form)
		{
			cmd = _form.cmd;
		
			// Creates the text boxes that the loaded colors are written to below; before this call
			// they are all null.
			InitializeComponent();
			
			// Column 0 is the code written to the database, columns 1 and 2 are the back and fore
			// colors shown for it.
			oArrayColors = new object[22, 3];
			oArrayColors[0, 0] = 0;
			oArrayColors[0, 1] = Color.DarkGray;
			oArrayColors[0, 2] = Color.White;			
			oArrayColors[1, 0] = 1;
			oArrayColors[1, 1] = Color.DarkBlue;
			oArrayColors[1, 2] = Color.White;			
			oArrayColors[2, 0] = 2;
			oArrayColors[2, 1] = Color.DarkCyan;
			oArrayColors[2, 2] = Color.White;			
			oArrayColors[3, 0] = 3;
			oArrayColors[3, 1] = Color.Gray;
			oArrayColors[3, 2] = Color.White;			
			oArrayColors[4, 0] = 4;
			oArrayColors[4, 1] = Color.DarkGreen;
			oArrayColors[4, 2] = Color.White;			
			oArrayColors[5, 0] = 5;
			oArrayColors[5, 1] = Color.DarkMagenta;
			oArrayColors[5, 2] = Color.White;			
			oArrayColors[6, 0] = 6;
			oArrayColors[6, 1] = Color.DarkRed;
			oArrayColors[6, 2] = Color.White;			
			oArrayColors[7, 0] = 7;
			oArrayColors[7, 1] = Color.Yellow;
			oArrayColors[7, 2] = Color.Black;			
			oArrayColors[8, 0] = 8;
			oArrayColors[8, 1] = Color.Black;
			oArrayColors[8, 2] = Color.White;			
			oArrayColors[9, 0] = 9;
			oArrayColors[9, 1] = Color.Peru;
			oArrayColors[9, 2] = Color.White;			
			// Rows 10–15 fill the gap between code 9 and code 16 with code 0 and DarkGray, so a
			// stored 10–15 shows DarkGray; tb_Click always reaches row 0 first for that color.
			oArrayColors[10, 0] = 0;
			oArrayColors[10, 1] = Color.DarkGray;
			oArrayColors[10, 2] = Color.White;			
			oArrayColors[11, 0] = 0;
			oArrayColors[11, 1] = Color.DarkGray;
			oArrayColors[11, 2] = Color.White;			
			oArrayColors[12, 0] = 0;
			oArrayColors[12, 1] = Color.DarkGray;
			oArrayColors[12, 2] = Color.White;			
			oArrayColors[13, 0] = 0;
			oArrayColors[13, 1] = Color.DarkGray;
			oArrayColors[13, 2] = Color.White;			
			oArrayColors[14, 0] = 0;
			oArrayColors[14, 1] = Color.DarkGray;
			oArrayColors[14, 2] = Color.White;			
			oArrayColors[15, 0] = 0;
			oArrayColors[15, 1] = Color.DarkGray;
			oArrayColors[15, 2] = Color.White;			
			oArrayColors[16, 0] = 16;
			oArrayColors[16, 1] = Color.Blue;
			oArrayColors[16, 2] = Color.White;			
			oArrayColors[17, 0] = 17;
			oArrayColors[17, 1] = Color.Cyan;
			oArrayColors[17, 2] = Color.Black;			
			oArrayColors[18, 0] = 18;
			oArrayColors[18, 1] = Color.LightGray;
			oArrayColors[18, 2] = Color.Black;			
			oArrayColors[19, 0] = 19;
			oArrayColors[19, 1] = Color.LightGreen;
			oArrayColors[19, 2] = Color.Black;			
			oArrayColors[20, 0] = 20;
			oArrayColors[20, 1] = Color.Magenta;
			oArrayColors[20, 2] = Color.White;			
			oArrayColors[21, 0] = 21;
			oArrayColors[21, 1] = Color.Red;
			oArrayColors[21, 2] = Color.White;
			
			// All 39 entries start at 0, which is what gets saved for any text box that was
			// neither loaded nor clicked.
			iArrayUGcolors = new int[39];
			
			try
			{
				// Reads the 39 columns in the same order as iArrayUGcolors, with the table name
				// prefixed by the database name held by the shared helper.
				sSQL = "SELECT RTRIM(untergruppe_space), RTRIM(untergruppe_0), RTRIM(untergruppe_1), RTRIM(untergruppe_2), RTRIM(untergruppe_3), RTRIM(untergruppe_4), RTRIM(untergruppe_5), RTRIM(untergruppe_6), RTRIM(untergruppe_7), RTRIM(untergruppe_8), RTRIM(untergruppe_9), RTRIM(untergruppe_a), RTRIM(untergruppe_b), RTRIM(untergruppe_c), RTRIM(untergruppe_d), RTRIM(untergruppe_e), RTRIM(untergruppe_f), RTRIM(untergruppe_g), RTRIM(untergruppe_h), RTRIM(untergruppe_i), RTRIM(untergruppe_j), RTRIM(untergruppe_k), RTRIM(untergruppe_l), RTRIM(untergruppe_m), RTRIM(untergruppe_n), RTRIM(untergruppe_o), RTRIM(untergruppe_p), RTRIM(untergruppe_q), RTRIM(untergruppe_r), RTRIM(untergruppe_s), RTRIM(untergruppe_t), RTRIM(untergruppe_u), RTRIM(untergruppe_v), RTRIM(untergruppe_w), RTRIM(untergruppe_x), RTRIM(untergruppe_y), RTRIM(untergruppe_z), RTRIM(Karten), RTRIM(Beilagen) FROM " + formOBVARO.help.DB_NameEX_AR + "obvarofarben WHERE id = 1";
				cmd.CommandText = sSQL;
				// Clears parameters the shared command may still carry from other queries; this
				// statement uses none.
				cmd.Parameters.Clear();
				_dr = cmd.ExecuteReader();
				bool bRow = _dr.Read();
			
		    	/// keine Farben vereinbart ///
				if (!bRow || _dr.IsDBNull(0))
				{
					// With no row, or a NULL first column, the text boxes keep their designer
					// yellow, every code stays 0, and the return also skips adding the save icon.
					_dr.Close();
		    		return;
		    	}
		    	
				// Each block uses a stored code as a row index of oArrayColors and records the
				// code; for example a stored 7 gives a yellow back color with black text and puts
				// 7 into the matching array entry.
				try
				{
					
		    		tbUgSpace.BackColor = (Color)oArrayColors[_dr.GetInt32(0), 1];
					tbUgSpace.ForeColor = (Color)oArrayColors[_dr.GetInt32(0), 2];
					iArrayUGcolors[0] = _dr.GetInt32(0);
			    			
					tbUg0.BackColor = (Color)oArrayColors[_dr.GetInt32(1), 1];
					tbUg0.ForeColor = (Color)oArrayColors[_dr.GetInt32(1), 2];
					iArrayUGcolors[1] = _dr.GetInt32(1);
			    			
					tbUg1.BackColor = (Color)oArrayColors[_dr.GetInt32(2), 1];
					tbUg1.ForeColor = (Color)oArrayColors[_dr.GetInt32(2), 2];
					iArrayUGcolors[2] = _dr.GetInt32(2);
			    			
					tbUg2.BackColor = (Color)oArrayColors[_dr.GetInt32(3), 1];
					tbUg2.ForeColor = (Color)oArrayColors[_dr.GetInt32(3), 2];
					iArrayUGcolors[3] = _dr.GetInt32(3);
			    			
					tbUg3.BackColor = (Color)oArrayColors[_dr.GetInt32(4), 1];
					tbUg3.ForeColor = (Color)oArrayColors[_dr.GetInt32(4), 2];
					iArrayUGcolors[4] = _dr.GetInt32(4);
			    			
					tbUg4.BackColor = (Color)oArrayColors[_dr.GetInt32(5), 1];
					tbUg4.ForeColor = (Color)oArrayColors[_dr.GetInt32(5), 2];
					iArrayUGcolors[5] = _dr.GetInt32(5);
			    			
					tbUg5.BackColor = (Color)oArrayColors[_dr.GetInt32(6), 1];
					tbUg5.ForeColor = (Color)oArrayColors[_dr.GetInt32(6), 2];
					iArrayUGcolors[6] = _dr.GetInt32(6);
			    			
					tbUg6.BackColor = (Color)oArrayColors[_dr.GetInt32(7), 1];
					tbUg6.ForeColor = (Color)oArrayColors[_dr.GetInt32(7), 2];
					iArrayUGcolors[7] = _dr.GetInt32(7);
			    			
					tbUg7.BackColor = (Color)oArrayColors[_dr.GetInt32(8), 1];
					tbUg7.ForeColor = (Color)oArrayColors[_dr.GetInt32(8), 2];
					iArrayUGcolors[8] = _dr.GetInt32(8);
			    			
					tbUg8.BackColor = (Color)oArrayColors[_dr.GetInt32(9), 1];
					tbUg8.ForeColor = (Color)oArrayColors[_dr.GetInt32(9), 2];
					iArrayUGcolors[9] = _dr.GetInt32(9);
			    			
					tbUg9.BackColor = (Color)oArrayColors[_dr.GetInt32(10), 1];
					tbUg9.ForeColor = (Color)oArrayColors[_dr.GetInt32(10), 2];
					iArrayUGcolors[10] = _dr.GetInt32(10);
			    			
					tbUgA.BackColor = (Color)oArrayColors[_dr.GetInt32(11), 1];
					tbUgA.ForeColor = (Color)oArrayColors[_dr.GetInt32(11), 2];
					iArrayUGcolors[11] = _dr.GetInt32(11);
			    			
					tbUgB.BackColor = (Color)oArrayColors[_dr.GetInt32(12), 1];
					tbUgB.ForeColor = (Color)oArrayColors[_dr.GetInt32(12), 2];
					iArrayUGcolors[12] = _dr.GetInt32(12);
			    			
					tbUgC.BackColor = (Color)oArrayColors[_dr.GetInt32(13), 1];
					tbUgC.ForeColor = (Color)oArrayColors[_dr.GetInt32(13), 2];
					iArrayUGcolors[13] = _dr.GetInt32(13);
			    			
					tbUgD.BackColor = (Color)oArrayColors[_dr.GetInt32(14), 1];
					tbUgD.ForeColor = (Color)oArrayColors[_dr.GetInt32(14), 2];
					iArrayUGcolors[14] = _dr.GetInt32(14);
			    			
					tbUgE.BackColor = (Color)oArrayColors[_dr.GetInt32(15), 1];
					tbUgE.ForeColor = (Color)oArrayColors[_dr.GetInt32(15), 2];
					iArrayUGcolors[15] = _dr.GetInt32(15);
			    			
					tbUgF.BackColor = (Color)oArrayColors[_dr.GetInt32(16), 1];
					tbUgF.ForeColor = (Color)oArrayColors[_dr.GetInt32(16), 2];
					iArrayUGcolors[16] = _dr.GetInt32(16);
			    			
					tbUgG.BackColor = (Color)oArrayColors[_dr.GetInt32(17), 1];
					tbUgG.ForeColor = (Color)oArrayColors[_dr.GetInt32(17), 2];
					iArrayUGcolors[17] = _dr.GetInt32(17);
			    			
					tbUgH.BackColor = (Color)oArrayColors[_dr.GetInt32(18), 1];
					tbUgH.ForeColor = (Color)oArrayColors[_dr.GetInt32(18), 2];
					iArrayUGcolors[18] = _dr.GetInt32(18);
			    			
					tbUgI.BackColor = (Color)oArrayColors[_dr.GetInt32(19), 1];
					tbUgI.ForeColor = (Color)oArrayColors[_dr.GetInt32(19), 2];
					iArrayUGcolors[19] = _dr.GetInt32(19);
			    			
					tbUgJ.BackColor = (Color)oArrayColors[_dr.GetInt32(20), 1];
					tbUgJ.ForeColor = (Color)oArrayColors[_dr.GetInt32(20), 2];
					iArrayUGcolors[20] = _dr.GetInt32(20);
			    			
					tbUgK.BackColor = (Color)oArrayColors[_dr.GetInt32(21), 1];
					tbUgK.ForeColor = (Color)oArrayColors[_dr.GetInt32(21), 2];
					iArrayUGcolors[21] = _dr.GetInt32(21);
			    			
					tbUgL.BackColor = (Color)oArrayColors[_dr.GetInt32(22), 1];
					tbUgL.ForeColor = (Color)oArrayColors[_dr.GetInt32(22), 2];
					iArrayUGcolors[22] = _dr.GetInt32(22);
			    			
					tbUgM.BackColor = (Color)oArrayColors[_dr.GetInt32(23), 1];
					tbUgM.ForeColor = (Color)oArrayColors[_dr.GetInt32(23), 2];
					iArrayUGcolors[23] = _dr.GetInt32(23);
			    			
					tbUgN.BackColor = (Color)oArrayColors[_dr.GetInt32(24), 1];
					tbUgN.ForeColor = (Color)oArrayColors[_dr.GetInt32(24), 2];
					iArrayUGcolors[24] = _dr.GetInt32(24);
			    			
					tbUgO.BackColor = (Color)oArrayColors[_dr.GetInt32(25), 1];
					tbUgO.ForeColor = (Color)oArrayColors[_dr.GetInt32(25), 2];
					iArrayUGcolors[25] = _dr.GetInt32(25);
			    			
					tbUgP.BackColor = (Color)oArrayColors[_dr.GetInt32(26), 1];
					tbUgP.ForeColor = (Color)oArrayColors[_dr.GetInt32(26), 2];
					iArrayUGcolors[26] = _dr.GetInt32(26);
			    			
					tbUgQ.BackColor = (Color)oArrayColors[_dr.GetInt32(27), 1];
					tbUgQ.ForeColor = (Color)oArrayColors[_dr.GetInt32(27), 2];
					iArrayUGcolors[27] = _dr.GetInt32(27);
			    			
					tbUgR.BackColor = (Color)oArrayColors[_dr.GetInt32(28), 1];
					tbUgR.ForeColor = (Color)oArrayColors[_dr.GetInt32(28), 2];
					iArrayUGcolors[28] = _dr.GetInt32(28);
			    			
					tbUgS.BackColor = (Color)oArrayColors[_dr.GetInt32(29), 1];
					tbUgS.ForeColor = (Color)oArrayColors[_dr.GetInt32(29), 2];
					iArrayUGcolors[29] = _dr.GetInt32(29);
			    			
					tbUgT.BackColor = (Color)oArrayColors[_dr.GetInt32(30), 1];
					tbUgT.ForeColor = (Color)oArrayColors[_dr.GetInt32(30), 2];
					iArrayUGcolors[30] = _dr.GetInt32(30);
			    			
					tbUgU.BackColor = (Color)oArrayColors[_dr.GetInt32(31), 1];
					tbUgU.ForeColor = (Color)oArrayColors[_dr.GetInt32(31), 2];
					iArrayUGcolors[31] = _dr.GetInt32(31);
			    			
					tbUgV.BackColor = (Color)oArrayColors[_dr.GetInt32(32), 1];
					tbUgV.ForeColor = (Color)oArrayColors[_dr.GetInt32(32), 2];
					iArrayUGcolors[32] = _dr.GetInt32(32);
			    			
					tbUgW.BackColor = (Color)oArrayColors[_dr.GetInt32(33), 1];
					tbUgW.ForeColor = (Color)oArrayColors[_dr.GetInt32(33), 2];
					iArrayUGcolors[33] = _dr.GetInt32(33);
			    			
					tbUgX.BackColor = (Color)oArrayColors[_dr.GetInt32(34), 1];
					tbUgX.ForeColor = (Color)oArrayColors[_dr.GetInt32(34), 2];
					iArrayUGcolors[34] = _dr.GetInt32(34);
			    			
					tbUgY.BackColor = (Color)oArrayColors[_dr.GetInt32(35), 1];
					tbUgY.ForeColor = (Color)oArrayColors[_dr.GetInt32(35), 2];
					iArrayUGcolors[35] = _dr.GetInt32(35);
			    			
					tbUgZ.BackColor = (Color)oArrayColors[_dr.GetInt32(36), 1];
					tbUgZ.ForeColor = (Color)oArrayColors[_dr.GetInt32(36), 2];
					iArrayUGcolors[36] = _dr.GetInt32(36);
			    			
					// Karten and Beilagen occupy the last two columns and entries 37 and 38.
					tbKarten.BackColor = (Color)oArrayColors[_dr.GetInt32(37), 1];
					tbKarten.ForeColor = (Color)oArrayColors[_dr.GetInt32(37), 2];
					iArrayUGcolors[37] = _dr.GetInt32(37);
			    			
					tbBeilagen.BackColor = (Color)oArrayColors[_dr.GetInt32(38), 1];
					tbBeilagen.ForeColor = (Color)oArrayColors[_dr.GetInt32(38), 2];
					iArrayUGcolors[38] = _dr.GetInt32(38);

				}
				catch
				{}
				finally
				{
					// Any exception in the assignments is caught without a message, so text boxes
					// after the failing column keep their yellow and their codes stay 0; a stored
					// code of 22 or more, for example, cannot index the 22-row table. The reader
					// is closed in either case.
					_dr.Close();
				}
			    
			    /// PictureBox in Form einfuegen ///
			    pictureBoxSave = formOBVARO.pictureBoxSave;
			    // A WinForms control has only one parent, so adding the shared PictureBox here
			    // takes it out of any container it belonged to before.
			    this.Controls.Add(pictureBoxSave);
			 }
			
			catch (PsqlException ex)
			{
				// Load errors are reported through the shared log helper; the form still opens
				// with whatever colors were applied before the error.
				formOBVARO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.FORMOBVAROFARBEN, ex, MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				formOBVARO.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.FORMOBVAROFARBEN, ex, MessageBoxButtons.OK);
			}
		}
		
		/// <summary>
		/// Fires both for the button being unchecked and for the one being checked; only the
		/// checked one copies its colors. All radio buttons sit directly on the form, so checking
		/// one unchecks the others.
		/// </summary>
		private void rb_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked == true)
			{
				backcolor = ((RadioButton)sender).BackColor;
				forecolor = ((RadioButton)sender).ForeColor;
			}
		}
		
		/// <summary>
		/// Shared click handler of all 39 text boxes: paints the clicked box with the chosen colors
		/// and records the code for it.
		/// </summary>
		private void tb_Click(object sender, EventArgs e)
		{
			// Every radio button has a named back color, so this test fails only before the first
			// radio button is checked, while backcolor is still Color.Empty.
			if (backcolor.IsKnownColor)
			{
				((TextBox)sender).BackColor = backcolor;
				((TextBox)sender).ForeColor = forecolor;
				
				
				// Takes the code of the first row whose back color equals the chosen one; for
				// example the radio button labelled LightGray has back color LightGray, found at
				// row 18, so code 18 is stored, while the one labelled Gray maps to row 3. The
				// box's text color comes from the radio button, not from column 2.
				for (int i = 0; i < oArrayColors.GetLength(0); i++)
				{
					if (backcolor == (Color)oArrayColors[i, 1])
					{
						iColorCode = (int)oArrayColors[i, 0];
					
						break;
					}
				}
				
				// The clicked box is identified by reference, and its place in the order space,
				// 0–9, A–Z, Karten, Beilagen decides the array index; a box left out of this chain
				// would change color on screen but not in the saved codes.
				if (sender == tbUgSpace) iArrayUGcolors[0] = iColorCode;
				else if (sender == tbUg0) iArrayUGcolors[1] = iColorCode;
				else if (sender == tbUg1) iArrayUGcolors[2] = iColorCode;
				else if (sender == tbUg2) iArrayUGcolors[3] = iColorCode;
				else if (sender == tbUg3) iArrayUGcolors[4] = iColorCode;
				else if (sender == tbUg4) iArrayUGcolors[5] = iColorCode;
				else if (sender == tbUg5) iArrayUGcolors[6] = iColorCode;
				else if (sender == tbUg6) iArrayUGcolors[7] = iColorCode;
				else if (sender == tbUg7) iArrayUGcolors[8] = iColorCode;
				else if (sender == tbUg8) iArrayUGcolors[9] = iColorCode;
				else if (sender == tbUg9) iArrayUGcolors[10] = iColorCode;
				else if (sender == tbUgA) iArrayUGcolors[11] = iColorCode;
				else if (sender == tbUgB) iArrayUGcolors[12] = iColorCode;
				else if (sender == tbUgC) iArrayUGcolors[13] = iColorCode;
				else if (sender == tbUgD) iArrayUGcolors[14] = iColorCode;
				else if (sender == tbUgE) iArrayUGcolors[15] = iColorCode;
				else if (sender == tbUgF) iArrayUGcolors[16] = iColorCode;
				else if (sender == tbUgG) iArrayUGcolors[17] = iColorCode;
				else if (sender == tbUgH) iArrayUGcolors[18] = iColorCode;
				else if (sender == tbUgI) iArrayUGcolors[19] = iColorCode;
				else if (sender == tbUgJ) iArrayUGcolors[20] = iColorCode;
				else if (sender == tbUgK) iArrayUGcolors[21] = iColorCode;
				else if (sender == tbUgL) iArrayUGcolors[22] = iColorCode;
				else if (sender == tbUgM) iArrayUGcolors[23] = iColorCode;
				else if (sender == tbUgN) iArrayUGcolors[24] = iColorCode;
				else if (sender == tbUgO) iArrayUGcolors[25] = iColorCode;
				else if (sender == tbUgP) iArrayUGcolors[26] = iColorCode;
				else if (sender == tbUgQ) iArrayUGcolors[27] = iColorCode;
				else if (sender == tbUgR) iArrayUGcolors[28] = iColorCode;
				else if (sender == tbUgS) iArrayUGcolors[29] = iColorCode;
				else if (sender == tbUgT) iArrayUGcolors[30] = iColorCode;
				else if (sender == tbUgU) iArrayUGcolors[31] = iColorCode;
				else if (sender == tbUgV) iArrayUGcolors[32] = iColorCode;
				else if (sender == tbUgW) iArrayUGcolors[33] = iColorCode;
				else if (sender == tbUgX) iArrayUGcolors[34] = iColorCode;
				else if (sender == tbUgY) iArrayUGcolors[35] = iColorCode;
				else if (sender == tbUgZ) iArrayUGcolors[36] = iColorCode;
				else if (sender == tbKarten) iArrayUGcolors[37] = iColorCode;
				else if (sender == tbBeilagen) iArrayUGcolors[38] = iColorCode;

			}
		}
		
		
		void btnAbbrechen_Click(object sender, EventArgs e)
		{
			// Nothing is written; codes changed by clicks are discarded with the form.
			Close();
		}
		
		/// <summary>
		/// Writes all 39 codes to the row with id 1, then shows the save icon briefly and closes;
		/// after any failure the error is shown and the form stays open.
		/// </summary>
		void btnSchliessen_Click(object sender, EventArgs e)
		{
			// Set only after an INSERT or UPDATE completes without throwing; it decides whether
			// the form closes.
			bool bSaved = false;
		
			
			try
			{
		
				// insert data into table obvarofarben //
				
				sSQL =
					"INSERT INTO " + formOBVARO.help.DB_NameEX_AR + "obvarofarben (" +
					"id, " +
					"untergruppe_space, " +
					"untergruppe_0, " +
					"untergruppe_1, " +
					"untergruppe_2, " +
					"untergruppe_3, " +
					"untergruppe_4, " +
					"untergruppe_5, " +
					"untergruppe_6, " +
					"untergruppe_7, " +
					"untergruppe_8, " +
					"untergruppe_9, " +
					"untergruppe_a, " +
					"untergruppe_b, " +
					"untergruppe_c, " +
					"untergruppe_d, " +
					"untergruppe_e, " +
					"untergruppe_f, " +
					"untergruppe_g, " +
					"untergruppe_h, " +
					"untergruppe_i, " +
					"untergruppe_j, " +
					"untergruppe_k, " +
					"untergruppe_l, " +
					"untergruppe_m, " +
					"untergruppe_n, " +
					"untergruppe_o, " +
					"untergruppe_p, " +
					"untergruppe_q, " +
					"untergruppe_r, " +
					"untergruppe_s, " +
					"untergruppe_t, " +
					"untergruppe_u, " +
					"untergruppe_v, " +
					"untergruppe_w, " +
					"untergruppe_x, " +
					"untergruppe_y, " +
					"untergruppe_z, " +
					"Karten, " +
					"Beilagen" +
					") VALUES(" +
					"1, ";
				
				// Appends each code followed by ", ", giving for example "VALUES(1, 7, 0, 18, "
				// and so on before trimming.
				for (int i = 0; i < iArrayUGcolors.GetLength(0); i++)
				{
					sSQL += iArrayUGcolors[i] + ", ";
				}
				// Removes the ", " left by the last iteration before closing the list; with 39
				// codes plus the id there are 40 values for the 40 columns.
				sSQL = sSQL.Remove(sSQL.Length - 2);
				sSQL += ")";
				
				cmd.CommandText = sSQL;
				// The codes are integers concatenated into the text, so no parameters are added.
				cmd.Parameters.Clear();
				cmd.ExecuteNonQuery();
				
				bSaved = true;
		
		    }
		
		    catch (PsqlException cmdException)
		    {
		        // Only error -4994 from the INSERT leads to an UPDATE of the row with id 1; any
		        // other database error is shown and nothing is saved.
		        if (cmdException.Number == -4994)
		        {
		        	try
		        	{
				
						// update data into table obvarofarben //
						
						sSQL =
							"UPDATE " +
							formOBVARO.help.DB_NameEX_AR + "obvarofarben SET " +
							"untergruppe_space = " 	+ iArrayUGcolors[0] + ", " +
							"untergruppe_0 = " 		+ iArrayUGcolors[1] + ", " +
							"untergruppe_1 = " 		+ iArrayUGcolors[2] + ", " +
							"untergruppe_2 = " 		+ iArrayUGcolors[3] + ", " +
							"untergruppe_3 = " 		+ iArrayUGcolors[4] + ", " +
							"untergruppe_4 = " 		+ iArrayUGcolors[5] + ", " +
							"untergruppe_5 = " 		+ iArrayUGcolors[6] + ", " +
							"untergruppe_6 = " 		+ iArrayUGcolors[7] + ", " +
							"untergruppe_7 = " 		+ iArrayUGcolors[8] + ", " +
							"untergruppe_8 = " 		+ iArrayUGcolors[9] + ", " +
							"untergruppe_9 = " 		+ iArrayUGcolors[10] + ", " +
							"untergruppe_a = " 		+ iArrayUGcolors[11] + ", " +
							"untergruppe_b = " 		+ iArrayUGcolors[12] + ", " +
							"untergruppe_c = " 		+ iArrayUGcolors[13] + ", " +
							"untergruppe_d = " 		+ iArrayUGcolors[14] + ", " +
							"untergruppe_e = " 		+ iArrayUGcolors[15] + ", " +
							"untergruppe_f = " 		+ iArrayUGcolors[16] + ", " +
							"untergruppe_g = " 		+ iArrayUGcolors[17] + ", " +
							"untergruppe_h = " 		+ iArrayUGcolors[18] + ", " +
							"untergruppe_i = " 		+ iArrayUGcolors[19] + ", " +
							"untergruppe_j = " 		+ iArrayUGcolors[20] + ", " +
							"untergruppe_k = " 		+ iArrayUGcolors[21] + ", " +
							"untergruppe_l = " 		+ iArrayUGcolors[22] + ", " +
							"untergruppe_m = " 		+ iArrayUGcolors[23] + ", " +
							"untergruppe_n = " 		+ iArrayUGcolors[24] + ", " +
							"untergruppe_o = " 		+ iArrayUGcolors[25] + ", " +
							"untergruppe_p = " 		+ iArrayUGcolors[26] + ", " +
							"untergruppe_q = " 		+ iArrayUGcolors[27] + ", " +
							"untergruppe_r = " 		+ iArrayUGcolors[28] + ", " +
							"untergruppe_s = " 		+ iArrayUGcolors[29] + ", " +
							"untergruppe_t = " 		+ iArrayUGcolors[30] + ", " +
							"untergruppe_u = " 		+ iArrayUGcolors[31] + ", " +
							"untergruppe_v = " 		+ iArrayUGcolors[32] + ", " +
							"untergruppe_w = " 		+ iArrayUGcolors[33] + ", " +
							"untergruppe_x = " 		+ iArrayUGcolors[34] + ", " +
							"untergruppe_y = " 		+ iArrayUGcolors[35] + ", " +
							"untergruppe_z = " 		+ iArrayUGcolors[36] + ", " +
							"karten = " 			+ iArrayUGcolors[37] + ", " +
							"beilagen = " 			+ iArrayUGcolors[38] +
							" WHERE id = 1";
						
						// The UPDATE sets the same 39 columns from iArrayUGcolors in the same
						// order as the INSERT.
						cmd.CommandText = sSQL;
						cmd.Parameters.Clear();
						cmd.ExecuteNonQuery();
						
						bSaved = true;
			
					}
		
				    catch (PsqlException updateException)
				    {
						// A failing UPDATE leaves bSaved false, so the form stays open after the
						// message.
						formOBVARO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.FORMOBVAROFARBEN, updateException, MessageBoxButtons.OK);
					}
					catch (Exception ex)
					{
						formOBVARO.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.FORMOBVAROFARBEN, ex, MessageBoxButtons.OK);
					} 
				}
				else
				{
					formOBVARO.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.FORMOBVAROFARBEN, cmdException, MessageBoxButtons.OK);
				}
			}
			catch (Exception ex)
			{
				// Non-database errors from the INSERT step are shown as well and also keep the
				// form open.
				formOBVARO.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.FORMOBVAROFARBEN, ex, MessageBoxButtons.OK);
			}
			          
			if (bSaved == false) return;
			
			// Without the shared icon, which happens when loading found no row or failed before
			// adding it, the form just closes.
			if (pictureBoxSave == null)
			{
				Close();
				return;
			}
			
			/// temporaer saving-icon anzeigen ///
			pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
			// Together with the line above, centers the icon using the outer form size; a 800 by
			// 680 form and a 64 by 64 icon give Left 368 and Top 308.
			pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;
	
			// Only the primary screen's bounds are used for the checks below.
			int screenWidth = Screen.PrimaryScreen.Bounds.Width;
			int screenHeight = Screen.PrimaryScreen.Bounds.Height;
	
			// If the icon's right edge in screen coordinates passes the screen width, it is moved
			// so that edge meets the screen edge, converted back to client coordinates.
			if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > screenWidth)
			{
				pictureBoxSave.Left = this.PointToClient(new Point(screenWidth - pictureBoxSave.Width, 0)).X;
			}
			
			// Runs after the right-edge check, so a left edge off screen wins and is moved to
			// screen x 0 even for an icon wider than the screen.
			if (this.PointToScreen(pictureBoxSave.Location).X < 0)
			{
				pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
			}
			
			// The same two steps are repeated vertically with the screen height.
			if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > screenHeight)
			{
				pictureBoxSave.Top = this.PointToClient(new Point(0, screenHeight - pictureBoxSave.Height)).Y;
			}
			
			if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
			{
				pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
			}
			
			pictureBoxSave.Visible = true;
			// Puts the icon above the text boxes and radio buttons it overlaps.
			pictureBoxSave.BringToFront();
			// DoEvents lets the form paint the icon before the thread sleeps for 100 ms; the
			// second call repaints after hiding it, before the form closes.
			Application.DoEvents();
			System.Threading.Thread.Sleep(100);
			
			pictureBoxSave.Visible = false;
			Application.DoEvents();
			
			Close();			
		}

		#endregion
	}
}
