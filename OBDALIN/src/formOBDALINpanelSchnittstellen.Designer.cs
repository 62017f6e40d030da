#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBDALIN
{
    partial class formOBDALINpanelSchnittstellen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public formOBDALINpanelSchnittstellen()
        {
            InitializeComponent();
            uceSchnittKassenlade1Com.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittKassenlade2Com.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittKassenlade3Com.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittDisplayCom.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittKreditPepperTyp.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittKreditCom.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittWaagePreisobergrenze.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittWaageCom.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceSchnittSchlossCom.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;

            // tbSchnittDisplayText
            this.tbSchnittDisplayText = new System.Windows.Forms.TextBox();
            this.tbSchnittDisplayText.Name = "tbSchnittDisplayText";
            this.tbSchnittDisplayText.MaxLength = 20;
            this.tbSchnittDisplayText.Width = 200;
            this.tbSchnittDisplayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tbSchnittDisplayText.ForeColor = ForeColor;
            this.panelSchnittstellen.Controls.Add(this.tbSchnittDisplayText);
            upccSchnittDisplayText.PopupControl = tbSchnittDisplayText;
            uDropDownBtnSchnittDisplayText.PopupItemProvider = upccSchnittDisplayText;
            toopTipDisplayText = new System.Windows.Forms.ToolTip();
            toopTipDisplayText.SetToolTip(uDropDownBtnSchnittDisplayText, "Begrüßungstext");
        }

        public System.Windows.Forms.Panel _Panel
        {
            get
            {
                return panelSchnittstellen;
            }
        }

        private void rbSchnittKassenladeKeine_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittKassenladeSB_Modus.Enabled = !(sender as RadioButton).Checked;
            ucbSchnittKassenladeManOeffnen.Enabled = !(sender as RadioButton).Checked;
            ucbSchnittKassenladeBedAbr.Enabled = !(sender as RadioButton).Checked;
            uceSchnittKassenlade1Com.Enabled = !(sender as RadioButton).Checked;
            uceSchnittKassenlade2Com.Enabled = !(sender as RadioButton).Checked;
            uceSchnittKassenlade3Com.Enabled = !(sender as RadioButton).Checked;
        }

        private void rbSchnittKassenladeADS_CheckedChanged(object sender, EventArgs e)
        {
            xtbSchnittKassenladeImpulse.Enabled = (sender as RadioButton).Checked;
        }

        private void rbSchnittKassenladeADS_PcCash_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittKassenladeZwang.Enabled = rbSchnittKassenladeADS_PcCash.Checked;
        }

        private void rbSchnittKassenladeCashdrawer_CheckedChanged(object sender, EventArgs e)
        {
            uceSchnittKassenlade1Com.Enabled = !(sender as RadioButton).Checked;
            uceSchnittKassenlade2Com.Enabled = !(sender as RadioButton).Checked;
            uceSchnittKassenlade3Com.Enabled = !(sender as RadioButton).Checked;
            xtbSchnittKassenladeImpulse.Enabled = !(sender as RadioButton).Checked;
            if (sender == rbSchnittKassenladeCashdrawerOPOS) ucbSchnittKassenladeZwang.Enabled = rbSchnittKassenladeCashdrawerOPOS.Checked;
            if (sender == rbSchnittKassenladeCashdrawerIO) ucbSchnittKassenladeZwang.Enabled = rbSchnittKassenladeCashdrawerIO.Checked;
        }

        private void rbSchnittKassenladeGigatekDT105U_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittKassenladeZwang.Enabled = rbSchnittKassenladeGigatekDT105U.Checked;
        }

        private void rbSchnittDisplayKein_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittDisplayEpGp.Enabled = !(sender as RadioButton).Checked;
            ucbSchnittDisplayPreisUnterdr.Enabled = !(sender as RadioButton).Checked;
            uceSchnittDisplayCom.Enabled = !(sender as RadioButton).Checked;
        }

        private void rbSchnittDisplayExe_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSchnittDisplayExe.Checked)
            {
                ucbSchnittDisplayPreisUnterdr.Checked = false;
                ucbSchnittDisplayPreisUnterdr.Enabled = false;
                ucbSchnittDisplayEpGp.Checked = false;
                ucbSchnittDisplayEpGp.Enabled = false;
                uceSchnittDisplayCom.Enabled = false;
            }
            else
            {
                ucbSchnittDisplayPreisUnterdr.Enabled = true;
                ucbSchnittDisplayEpGp.Enabled = true;
                uceSchnittDisplayCom.Enabled = true;
            }
        }

        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnSchnittDisplayText;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccSchnittDisplayText;
        private System.Windows.Forms.TextBox tbSchnittDisplayText;
        private System.Windows.Forms.ToolTip toopTipDisplayText;

        private void uDropDownBtnSchnittDisplayText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            tbSchnittDisplayText.Focus();
            tbSchnittDisplayText.SelectAll();
        }

        private void uDropDownBtnSchnittDisplayText_ClosedUp(object sender, EventArgs e)
        {
            uDropDownBtnSchnittDisplayText.Appearance.ForeColor = tbSchnittDisplayText.Text == string.Empty ? ForeColor : Color.Red;
        }


        private void rbSchnittChipKeine_CheckedChanged(object sender, EventArgs e)
        {
            uceSchnittChipCom.Enabled = !(sender as RadioButton).Checked;
        }

        private void rbSchnittChipEvis_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittChipEvisKundenAnzeige.Enabled = (sender as RadioButton).Checked;
            ucbSchnittChipEvisPreisUmrechnen.Enabled = (sender as RadioButton).Checked;
        }

        private void rbSchnittChipGantner_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittChipGantnerHKS.Enabled = (sender as RadioButton).Checked;
        }


        private void rbSchnittChipGantner5300_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbSchnittChipKaufmann_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittChipKaufmannUID.Enabled = (sender as RadioButton).Checked;
        }

        private void rbSchnittChipOrdercard_CheckedChanged(object sender, EventArgs e)
        {
            uOptionSetSchnittChipOrdercard.Enabled = (sender as RadioButton).Checked;
        }

        private void ucbSchnittChipFunk_CheckedChanged(object sender, EventArgs e)
        {
            if (!ucbSchnittChipFunk.Checked) ucbSchnittChipFunkZiBuchen.Checked = false;
        }

        private void ucbSchnittChipFunkZiBuchen_CheckedChanged(object sender, EventArgs e)
        {
            if (!ucbSchnittChipFunkZiBuchen.Checked) ucbSchnittChipFunk.Checked = false;
        }

        private void rbSchnittKreditKeine_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                ucbSchnittKreditBK.Checked = false;
                ucbSchnittKreditBK.Enabled = false;
                uceSchnittKreditCom.Enabled = false;
                ucbSchnittKreditFunk.Enabled = false;
            }
            else
            {
                ucbSchnittKreditBK.Enabled = true;
                uceSchnittKreditCom.Enabled = true;
                ucbSchnittKreditFunk.Enabled = formOBDALIN.bFunkKreditkarte;
            }
        }

        private void rbSchnittKreditKiew_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                ucbSchnittKreditBK.Enabled = true;
            }
        }

        private void rbSchnittKreditPepper_CheckedChanged(object sender, EventArgs e)
        {
            uceSchnittKreditPepperTyp.Enabled = (sender as RadioButton).Checked;
            tbSchnittKreditPepperIP.Enabled = (sender as RadioButton).Checked;
        }

        private void rbSchnittKreditElpay_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                xtbSchnittKreditElpayClient.Enabled = true;
                uceSchnittKreditCom.Enabled = false;
                xtbSchnittKreditElpayClient.Focus();
            }
            else
            {
                xtbSchnittKreditElpayClient.Enabled = false;
                uceSchnittKreditCom.Enabled = true;
            }
        }

        private void rbSchnittWaageKeine_CheckedChanged(object sender, EventArgs e)
        {
            uceSchnittWaagePreisobergrenze.Enabled = !(sender as RadioButton).Checked;
            uceSchnittWaageCom.Enabled = !(sender as RadioButton).Checked;
        }
        private void rbSchnittScanner0_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                ucbSchnittScannerPreisProKg.Checked = false;
                ucbSchnittScannerPreisProKg.Enabled = false;
            }
        }



        private void rbSchnittScanner1_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                ucbSchnittScannerPreisProKg.Checked = false;
                ucbSchnittScannerPreisProKg.Enabled = false;
            }
        }

        private void rbSchnittScanner2_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittScannerPreisProKg.Checked = false;
            ucbSchnittScannerPreisProKg.Enabled = false;
        }

        private void rbSchnittScanner3_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked) ucbSchnittScannerPreisProKg.Enabled = true;
        }

        private void rbSchnittScanner4_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked) ucbSchnittScannerPreisProKg.Enabled = true;
        }

        private void rbSchnittScanner5_CheckedChanged(object sender, EventArgs e)
        {
            ucbSchnittScannerPreisProKg.Checked = false;
            ucbSchnittScannerPreisProKg.Enabled = false;
        }

        private void rbSchnittSchloss_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (sender == rbSchnittSchlossKein)
                {
                    ucbSchnittSchlossAutomAbm.Enabled = false;
                    ucbSchnittSchlossManAnm.Enabled = false;
                    uceSchnittSchlossCom.Enabled = false;
                }
                else
                {
                    ucbSchnittSchlossAutomAbm.Enabled = true;
                    ucbSchnittSchlossManAnm.Enabled = true;
                    uceSchnittSchlossCom.Enabled = true;
                }
            }
        }

        #region Vom Windows Form-Designer generierter Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        private System.Windows.Forms.Panel panelSchnittstellen;


        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxGutschein;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittGutscheinIntern;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittGutscheinIncert;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittGutscheinCasablanca;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittGutscheinEguma;



        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxSchloss;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittSchlossCom;

        private System.Windows.Forms.RadioButton rbSchnittSchlossKein;

        private System.Windows.Forms.RadioButton rbSchnittSchlossDialock;

        private System.Windows.Forms.RadioButton rbSchnittSchlossWMFneu;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittSchlossManAnm;

        private System.Windows.Forms.RadioButton rbSchnittSchlossSteingress;

        private Infragistics.Win.Misc.UltraLabel ultraLabel55;

        private System.Windows.Forms.RadioButton rbSchnittSchlossAddimatASSI;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittSchlossAutomAbm;

        private System.Windows.Forms.RadioButton rbSchnittSchlossJK2000;

        private System.Windows.Forms.RadioButton rbSchnittSchlossADS;

        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxScanner;

        private System.Windows.Forms.RadioButton rbSchnittScanner0;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittScannerPreisProKg;

        private System.Windows.Forms.RadioButton rbSchnittScanner4;

        private System.Windows.Forms.RadioButton rbSchnittScanner3;

        private System.Windows.Forms.RadioButton rbSchnittScanner2;

        private System.Windows.Forms.RadioButton rbSchnittScanner1;


        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxWaage;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittWaagePreisobergrenze;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittWaageCom;

        private System.Windows.Forms.RadioButton rbSchnittWaageKeine;

        private Infragistics.Win.Misc.UltraLabel ultraLabel128;

        private Infragistics.Win.Misc.UltraLabel ultraLabel53;

        private System.Windows.Forms.RadioButton rbSchnittWaageChD;

        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxKreditkarten;

        private System.Windows.Forms.TextBox tbSchnittKreditPepperIP;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittKreditCom;

        private Infragistics.Win.Misc.UltraLabel ultraLabel155;

        private Infragistics.Win.Misc.UltraLabel ultraLabel154;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittKreditPepperTyp;

        private XTextBox.XTextBox xtbSchnittKreditElpayClient;

        private Infragistics.Win.Misc.UltraLabel ultraLabel153;

        private System.Windows.Forms.RadioButton rbSchnittKreditElpay;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittKreditFunk;

        private System.Windows.Forms.RadioButton rbSchnittKreditKeine;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittKreditBK;

        private Infragistics.Win.Misc.UltraLabel ultraLabel51;

        private System.Windows.Forms.RadioButton rbSchnittKreditKiew;

        private System.Windows.Forms.RadioButton rbSchnittKreditPepper;

        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxChipkarten;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittChipCom;

        private System.Windows.Forms.RadioButton rbSchnittChipQuickACR;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittChipKaufmannUID;

        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptionSetSchnittChipOrdercard;

        private System.Windows.Forms.RadioButton rbSchnittChipGantner5300;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittChipGantnerHKS;

        private System.Windows.Forms.RadioButton rbSchnittChipKeine;

        private Infragistics.Win.Misc.UltraLabel ultraLabel60;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittChipEvisPreisUmrechnen;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittChipEvisKundenAnzeige;

        private System.Windows.Forms.RadioButton rbSchnittChipOrdercard;

        private System.Windows.Forms.RadioButton rbSchnittChipSiemens;

        private System.Windows.Forms.RadioButton rbSchnittChipDallmayr;

        private System.Windows.Forms.RadioButton rbSchnittChipGantner5250;

        private Infragistics.Win.Misc.UltraLabel ultraLabel50;

        private System.Windows.Forms.RadioButton rbSchnittChipKaufmann;

        private System.Windows.Forms.RadioButton rbSchnittChipEvis;

        private System.Windows.Forms.RadioButton rbSchnittChipDialock;

        private System.Windows.Forms.RadioButton rbSchnittChipKabaBanzing;

        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxDisplay;

        private System.Windows.Forms.RadioButton rbSchnittDisplayExe;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittDisplayCom;

        private System.Windows.Forms.RadioButton rbSchnittDisplayKein;

        private Infragistics.Win.Misc.UltraLabel ultraLabel52;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittDisplayEpGp;

        private System.Windows.Forms.RadioButton rbSchnittDisplayELO;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittDisplayPreisUnterdr;

        private System.Windows.Forms.RadioButton rbSchnittDisplayEpson;

        private System.Windows.Forms.RadioButton rbSchnittDisplayCHD700;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittChipFunkZiBuchen;


        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxKassenlade;

        private System.Windows.Forms.Button btnSchnittKassenladeCashdrawerOPOS;

        private System.Windows.Forms.Button btnSchnittKassenladeCashdrawerIO;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeCashdrawerIO;

        private XTextBox.XTextBox xtbSchnittKassenladeImpulse;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittKassenladeSB_Modus;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittKassenladeBedAbr;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittKassenladeZwang;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittKassenlade3Com;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittKassenlade2Com;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchnittKassenlade1Com;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittKassenladeManOeffnen;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeCashdrawerOPOS;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeADS_PcCash;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeEpson;

        private Infragistics.Win.Misc.UltraLabel ultraLabel59;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeKeine;

        private Infragistics.Win.Misc.UltraLabel ultraLabel49;

        private Infragistics.Win.Misc.UltraLabel ultraLabel48;

        private Infragistics.Win.Misc.UltraLabel ultraLabel47;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeCashdrawerExe;

        private System.Windows.Forms.RadioButton rbSchnittKassenladeADS;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchnittChipFunk;
        private System.Windows.Forms.RadioButton rbSchnittDisplayCHD300;
        private System.Windows.Forms.RadioButton rbSchnittSchlossTMR900;
        private System.Windows.Forms.RadioButton rbSchnittKassenladeGigatekDT105U;
        private System.Windows.Forms.RadioButton rbSchnittScanner5;
    }
}
