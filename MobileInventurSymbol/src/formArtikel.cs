/*
 * Lets the user pick an article from the shared table formMaster.tblArtikel. The rows are shown in
 * a grid and narrowed by description as the user types. The article number from the first column
 * of the chosen row is returned in iArtikelNr. The search filter is set on that table's
 * DefaultView, which the grid displays because it is bound to the table. That makes the filter
 * shared state, so closing the form clears the search text to reset it. A caller reads iArtikelNr
 * after the form closes, and 0 means nothing was taken.
 */
namespace MobileInventurSymbol
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class formArtikel : Form
    {
        /// <summary>
        /// Stays 0 on cancel or a failed selection; it is set only by a successful Übernehmen just
        /// before closing.
        /// </summary>
        public int iArtikelNr;  // Artikelnummer als Übergabewert
        private MainMenu mainMenu1;
        private DataGrid dataGridArtikel;
        private Button btnUebernehmen;
        private Button btnAbbrechen;
        private TextBox tbSuche;
        private Button btnClear;
        private Label label1;
        private System.ComponentModel.IContainer components = null;

        public formArtikel()
            : base()
        {
            this.InitializeComponent();
            // Binding the table itself shows its DefaultView, so the RowFilter set in
            // tbSuche_TextChanged changes what this grid lists.
            this.dataGridArtikel.DataSource = formMaster.tblArtikel;
            this.iArtikelNr = 0;
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Component disposal code
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// This method initialises the Windows Forms Designer and maintains 
        /// its contents. Do not modify this method using an editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.dataGridArtikel = new DataGrid();
            this.btnUebernehmen = new Button();
            this.btnAbbrechen = new Button();
            this.tbSuche = new TextBox();
            this.btnClear = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // dataGridArtikel
            // 
            this.dataGridArtikel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridArtikel.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridArtikel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dataGridArtikel.GridLineColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridArtikel.HeaderBackColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridArtikel.Location = new System.Drawing.Point(0, 48);
            this.dataGridArtikel.Name = "dataGridArtikel";
            this.dataGridArtikel.PreferredRowHeight = 14;
            this.dataGridArtikel.RowHeadersVisible = false;
            this.dataGridArtikel.SelectionBackColor = System.Drawing.SystemColors.Control;
            this.dataGridArtikel.SelectionForeColor = System.Drawing.Color.Red;
            this.dataGridArtikel.Size = new System.Drawing.Size(240, 219);
            this.dataGridArtikel.TabIndex = 4;
            this.dataGridArtikel.CurrentCellChanged += new System.EventHandler(this.dataGridArtikel_CurrentCellChanged);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Location = new System.Drawing.Point(3, 24);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(89, 20);
            this.btnUebernehmen.TabIndex = 2;
            this.btnUebernehmen.Text = "Übernehmen";
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(98, 24);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(89, 20);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // tbSuche
            // 
            this.tbSuche.Location = new System.Drawing.Point(61, 0);
            this.tbSuche.Name = "tbSuche";
            this.tbSuche.Size = new System.Drawing.Size(126, 21);
            this.tbSuche.TabIndex = 0;
            this.tbSuche.TextChanged += new System.EventHandler(this.tbSuche_TextChanged);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(193, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(44, 21);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "C";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 18);
            this.label1.Text = "Suche Bez.";
            // 
            // formArtikel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tbSuche);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.dataGridArtikel);
            this.Menu = this.mainMenu1;
            this.Name = "formArtikel";
            this.Text = "Artikelübersicht";
            this.Load += new System.EventHandler(this.formArtikel_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.formArtikel_Closing);
            this.ResumeLayout(false);

        }
        #endregion

        private void formArtikel_Load(System.Object sender, System.EventArgs e)
        {
            DataGridTableStyle ts = new DataGridTableStyle();

            //MappingName needs to be the same as the database query
            ts.MappingName = "Artikel";

            // The three columns get 21%, 56% and 18% of the grid width less 10, rounded down. For
            // example, a width of 240 gives 230, so the columns are 48, 128 and 41 pixels wide.
            int iTableGridWidth = this.dataGridArtikel.Width - 10;

            DataGridTextBoxColumn col0 = default(DataGridTextBoxColumn);
            col0 = new DataGridTextBoxColumn();
            //percent width of grid to be used for column
            col0.Width = (int)(Math.Floor(iTableGridWidth * 0.21));
            // The column styles map to the table's first three columns by position, so reordering
            // the table's columns changes what is shown. The style only applies if the table's
            // name matches "Artikel".
            col0.MappingName = formMaster.tblArtikel.Columns[0].ColumnName;
            col0.HeaderText = col0.MappingName;

            DataGridTextBoxColumn col1 = new DataGridTextBoxColumn();
            col1.Width = (int)(Math.Floor(iTableGridWidth * 0.56));
            col1.MappingName = formMaster.tblArtikel.Columns[1].ColumnName;
            col1.HeaderText = col1.MappingName;

            DataGridTextBoxColumn col2 = new DataGridTextBoxColumn();
            col2.Width = (int)(Math.Floor(iTableGridWidth * 0.18));
            col2.MappingName = formMaster.tblArtikel.Columns[2].ColumnName;
            col2.HeaderText = col2.MappingName;

            ts.GridColumnStyles.Add(col0);
            ts.GridColumnStyles.Add(col1);
            ts.GridColumnStyles.Add(col2);

            this.dataGridArtikel.TableStyles.Clear();
            this.dataGridArtikel.TableStyles.Add(ts);

            try
            {
                // CurrentCell can fail on an empty grid, so any exception is ignored and the form
                // still opens.
                this.dataGridArtikel.Select(this.dataGridArtikel.CurrentCell.RowNumber);
            }
            catch { /* Do Nothing */ }

            //cursor in Suchefeld gehen
            this.tbSuche.Focus();
        }

        private void dataGridArtikel_CurrentCellChanged(object sender, System.EventArgs e)
        {
            //highlight row when changing rows
            this.dataGridArtikel.Select(this.dataGridArtikel.CurrentCell.RowNumber);
        }

        /// <summary>
        /// Rebuilds the filter on every keystroke. For example, typing 50% gives the filter
        /// Bezeichnung LIKE '%50[%]%', which matches descriptions containing 50% literally.
        /// </summary>
        private void tbSuche_TextChanged(object sender, System.EventArgs e)
        {
            //Artikel nach Suchkriterium filtern
            formMaster.tblArtikel.DefaultView.RowFilter = "Bezeichnung LIKE '%" + EscapeLikeValue(this.tbSuche.Text) + "%'";
            try
            {
                //highlight row when changing rows
                if (formMaster.tblArtikel.DefaultView.Count > 0) this.dataGridArtikel.Select(this.dataGridArtikel.CurrentCell.RowNumber);
            }
            catch { /* Do Nothing */ }
        }

        // Sonderzeichen für den LIKE-Filter maskieren
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Brackets make the wildcard and bracket characters literal in the filter
                // expression. A quote is doubled so it stays inside the string literal, so O'Neil
                // becomes O''Neil.
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private void btnClear_Click(System.Object sender, System.EventArgs e)
        {
            // Filterung der Bezeichnung zurücksetzen
            this.tbSuche.Text = string.Empty;
            this.tbSuche.Focus();
        }

        private void btnUebernehmen_Click(System.Object sender, System.EventArgs e)
        {
            // ausgewältes Artikel übergeben
            try
            {
                // Reads the first grid column of the current row. If there is no row or the value
                // is not numeric, the user gets a message and the form stays open.
                this.iArtikelNr = Convert.ToInt32(this.dataGridArtikel[this.dataGridArtikel.CurrentCell.RowNumber, 0]);
            }
            catch
            {
                MessageBox.Show("Bitte Zeile auswählen");
                return;
            }
            this.Close();
        }

        private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
        {
            // mit Fenster abbrechen
            this.Close();
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which resets the shared DefaultView filter to the
        /// empty search pattern.
        /// </summary>
        private void formArtikel_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Filterung der Bezeichnung zurücksetzen
            this.tbSuche.Text = string.Empty;
        }

    }
}
