using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;

using System.Data;
using Pervasive.Data.SqlClient;

using kahelp;

using System.Collections.Generic;

namespace ZENLAVIO
{
    public partial class formZENLAVIO : System.Windows.Forms.Form
    {
        #region Karten
        private void uDropDownBtnKarten_ClosedUp(object sender, System.EventArgs e)
        {
            ultraGridKarten.Rows.CollapseAll(true);
            sListKarten.Clear();

            bAlleKarten = true;
            bKeineKarten = true;

            string sAktTisch;
            foreach (UltraGridRow rowTisch in ultraGridKarten.Rows)
            {
                foreach (UltraGridRow rowMitarbeiter in rowTisch.ChildBands[0].Rows)
                {
                    if (rowMitarbeiter.HasChild())
                    {
                        foreach (UltraGridRow rowKarten in rowMitarbeiter.ChildBands[0].Rows)
                        {
                            if ((bool)rowKarten.Cells[0].Value) bKeineKarten = false;
                            else bAlleKarten = false;
                        }
                    }
                    else
                    {
                        if ((bool)rowMitarbeiter.Cells[0].Value) bKeineKarten = false;
                        else bAlleKarten = false;
                    }
                }
            }

            if (bAlleKarten)
                uDropDownBtnKarten.Text = "Karten: Alle";
            else if (bKeineKarten)
                uDropDownBtnKarten.Text = "Karten: Keine";
            else
            {
                if (!bAlleKarten && !bKeineKarten)
                {
                    foreach (UltraGridRow rowTisch in ultraGridKarten.Rows)
                    {
                        foreach (UltraGridRow rowMitarbeiter in rowTisch.ChildBands[0].Rows)
                        {
                            if (rowMitarbeiter.HasChild())
                            {
                                foreach (UltraGridRow rowKarten in rowMitarbeiter.ChildBands[0].Rows)
                                {
                                    if ((bool)rowKarten.Cells[0].Value)
                                    {
                                        sAktTisch = rowTisch.Cells[0].Value.ToString().PadRight(4, ' ') + rowKarten.Cells[3].Value.ToString();
                                        if (!sListKarten.Contains(sAktTisch)) sListKarten.Add(sAktTisch);
                                    }
                                }
                            }
                            else
                            {
                                if ((bool)rowMitarbeiter.Cells[0].Value)
                                {
                                    sAktTisch = rowTisch.Cells[0].Value.ToString().PadRight(4, ' ') + rowMitarbeiter.Cells[3].Value.ToString();
                                    if (!sListKarten.Contains(sAktTisch)) sListKarten.Add(sAktTisch);
                                }
                            }
                        }
                    }
                }

                uDropDownBtnKarten.Text = String.Empty;
                foreach (string sTisch in sListKarten)
                {
                    if (!uDropDownBtnKarten.Text.Contains(sTisch.Substring(4) + ", "))
                        uDropDownBtnKarten.Text += sTisch.Substring(4) + ", ";
                }

                uDropDownBtnKarten.Text = uDropDownBtnKarten.Text.Remove(uDropDownBtnKarten.Text.Length - 2);
                tooltipKarten.SetToolTip(uDropDownBtnKarten, uDropDownBtnKarten.Text);
            }
        }

        private void ucbKarten_CheckedChanged(object sender, System.EventArgs e)
        {
            ultraGridKarten_AlleChecken_Unchecken(((UltraCheckEditor)sender).Checked);
        }

        private void ultraGridKarten_AlleChecken_Unchecken(bool Checken)
        {
            //alle Checkboksen der Karten im Grid auf "Checken"
            foreach (UltraGridRow rowTisch in ultraGridKarten.Rows)
            {
                foreach (UltraGridRow rowMitarbeiter in rowTisch.ChildBands[0].Rows)
                {
                    if (rowMitarbeiter.HasChild())
                    {
                        rowMitarbeiter.Cells[0].SetValue(false, false);
                        rowMitarbeiter.Cells[0].Activation = Activation.NoEdit;

                        foreach (UltraGridRow rowKarten in rowMitarbeiter.ChildBands[0].Rows)
                        {
                            rowKarten.Cells[0].SetValue(Checken, false);
                        }
                    }
                    else
                    {
                        rowMitarbeiter.Cells[0].SetValue(Checken, false);
                    }
                }
            }

            sListKarten.Clear();

            if (Checken)
            {
                bAlleKarten = true;
                bKeineKarten = false;
                uDropDownBtnKarten.Text = "Karten: Alle";
            }
            else
            {
                bAlleKarten = false;
                bKeineKarten = true;
                uDropDownBtnKarten.Text = "Karten: Keine";
            }
        }
        #endregion

        #region Grid Kartei
        private void ultraGridKartei_Initialize()
        {
            ultraGridKartei = new UltraGrid();
            this.Controls.Add(ultraGridKartei);
            this.ultraGridKartei.InitializeLayout += ultraGridKartei_InitializeLayout;
            this.ultraGridKartei.DoubleClickRow += ultraGridKartei_DoubleClickRow;

            this.upccKartei.PopupControl = ultraGridKartei;

            this.uDropDownBtnKartei.PopupItemProvider = this.upccKartei;
            this.uDropDownBtnKartei2.PopupItemProvider = this.upccKartei;
            this.uDropDownBtnMotive.PopupItemProvider = upccMotive;
        }

        private void ultraGridKartei_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridKartei.Size = new System.Drawing.Size(650, 500);
            ultraGridKartei.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);

            ultraGridKartei.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ultraGridKartei.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridKartei.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridKartei.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            ultraGridKartei.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridKartei.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridKartei.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridKartei.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridKartei.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridKartei.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridKartei.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;

            ultraGridKartei.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridKartei.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            ultraGridKartei.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
            ultraGridKartei.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridKartei.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridKartei.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridKartei.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridKartei.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

            ultraGridKartei.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[4].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[5].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;

            ultraGridKartei.DisplayLayout.Bands[0].Columns[0].Width = 90;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[1].Width = 120;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[2].Width = 170;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[3].Width = 60;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[4].Width = 120;
            ultraGridKartei.DisplayLayout.Bands[0].Columns[5].Width = 90;

            ultraGridKartei.DisplayLayout.Bands[0].Columns[5].CellAppearance.TextHAlign = HAlign.Right;
        }

        private void ultraGridKartei_refresh()
        {
            try
            {
                sSQL = "SELECT RTRIM(gasqlkurz) AS Kurzbez, " +
                    "RTRIM(kagasqlanreden.briefkopf) AS Anrede, " +
                    "RTRIM(gasqlnachname) AS Name, " +
                    "RTRIM(gasqlstaat) AS Staat, " +
                    "RTRIM(gasqlort) AS Ort, " +
                    "gasqltinrka AS " + (bSB_Modus ? "Sammelkonto" : "Sammeltisch")
                    + " FROM " + help.DB_NameEX_GA + "kagasql LEFT JOIN " + help.DB_NameEX_GA + "kagasqlanreden ON gasqlanrede = anredeid"
                    + " ORDER BY gasqlkurz";


                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                tblKartei = new DataTable();
                _da.Fill(tblKartei);

                ultraGridKartei.DataSource = tblKartei;

                ultraGridKartei.Height = 50;
                ultraGridKartei.Height += ultraGridKartei.Rows.Count * 22;
                if (ultraGridKartei.Height > 500)
                    ultraGridKartei.Height = 500;
            }
            catch (PsqlException perr)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.kagasql, perr, MessageBoxButtons.OK);
            }
            catch (Exception err)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kagasql, err, MessageBoxButtons.OK);
            }

        }

        private void ultraGridKartei_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (uiUltraGridKartei == 0)
            {
                tbTisch.Text = tbTisch.Text.Trim();
                if (tbTisch.Text != String.Empty && (!tbTisch.Text.Trim().EndsWith(",") && !tbTisch.Text.Trim().EndsWith("-"))) tbTisch.Text += ",";
                tbTisch.Text += Convert.ToInt64(e.Row.Cells[bSB_Modus ? "Sammelkonto" : "Sammeltisch"].Value);
            }
            else
            {
                tbKartei.Text = tbKartei.Text.Trim();
                if (tbKartei.Text != String.Empty && (!tbKartei.Text.Trim().EndsWith(",") && !tbKartei.Text.Trim().EndsWith("-"))) tbKartei.Text += ",";
                tbKartei.Text += e.Row.Cells["Kurzbez"].Value.ToString();
            }
        }


        private void uDropDownBtnKartei_DroppingDown(object sender, CancelEventArgs e)
        {
            if (this.uiUltraGridKartei == 1) this.ultraGridKartei.Rows.ColumnFilters.ClearAllFilters();
            this.uiUltraGridKartei = 0;
        }

        private void uDropDownBtnKartei2_DroppingDown(object sender, CancelEventArgs e)
        {
            if (this.uiUltraGridKartei == 0) this.ultraGridKartei.Rows.ColumnFilters.ClearAllFilters();
            this.uiUltraGridKartei = 1;
        }

        #endregion


        #region Grid Workstations

        private void ultraGridWS_Initialize()
        {
            this.ultraGridWS = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Controls.Add(this.ultraGridWS);
            this.ultraGridWS.InitializeLayout += ultraGridWS_InitializeLayout;
            this.ultraGridWS.DoubleClickRow += ultraGridWS_DoubleClickRow;

            this.upccWS.PopupControl = ultraGridWS;

            this.uDropDownBtnWS.PopupItemProvider = upccWS;
        }

        private void ultraGridWS_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGridWS.Size = new System.Drawing.Size(500, 500);
            ultraGridWS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);

            ultraGridWS.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ultraGridWS.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridWS.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridWS.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            ultraGridWS.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridWS.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridWS.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridWS.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridWS.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridWS.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridWS.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;

            ultraGridWS.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridWS.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            ultraGridWS.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
            ultraGridWS.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridWS.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains;
            ultraGridWS.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridWS.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridWS.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridWS.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

            ultraGridWS.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridWS.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridWS.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridWS.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            ultraGridWS.DisplayLayout.Bands[0].Columns[0].Width = 90;
            ultraGridWS.DisplayLayout.Bands[0].Columns[1].Width = 180;
            ultraGridWS.DisplayLayout.Bands[0].Columns[2].Width = 90;
            ultraGridWS.DisplayLayout.Bands[0].Columns[3].Width = 180;

            ultraGridWS.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Right;
            ultraGridWS.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = HAlign.Right;
        }

        private void ultraGridWS_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            tbKasse.Text = tbKasse.Text.Trim();
            if (tbKasse.Text != String.Empty && (!tbKasse.Text.Trim().EndsWith(",") && !tbKasse.Text.Trim().EndsWith("-"))) tbKasse.Text += ",";
            tbKasse.Text += e.Row.Cells["Nr"].Value;

        }

        private void ultraGridWS_refresh()
        {
            try
            {
                sSQL = "SELECT fapwsnr AS Nr, " +
                "RTRIM(fapbez) AS Bezeichnung, " +
                "fapbenr AS BetriebNr, " +
                "RTRIM(kabesql.besqlbez) AS BetriebBez " +
                "FROM kafapsql LEFT JOIN kabesql ON kafapsql.fapbenr = kabesql.besqlnr " +
                "ORDER by fapwsnr";


                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                tblWS.Clear();
                _da.Fill(tblWS);

                this.ultraGridWS.DataSource = tblWS;

                this.ultraGridWS.Height = 50;
                this.ultraGridWS.Height += this.ultraGridWS.Rows.Count * 22;
                if (this.ultraGridWS.Height > 500)
                    this.ultraGridWS.Height = 500;
            }
            catch (PsqlException perr)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.kagasql, perr, MessageBoxButtons.OK);
            }
            catch (Exception err)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kagasql, err, MessageBoxButtons.OK);
            }

        }

        #endregion




        #region BMF Journal explorer

        private void btnBMF_Explorer_Click(object sender, System.EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            lblBMF_Journal.Text = folderBrowserDialog1.SelectedPath;
            tooltipBMF.SetToolTip(lblBMF_Journal, folderBrowserDialog1.SelectedPath);
        }

        #endregion



        private void rb2BMF_CheckedChanged(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.RadioButton)sender).Checked)
                btnBMF_Explorer.Enabled = true;
            else btnBMF_Explorer.Enabled = false;
        }
    }
}
