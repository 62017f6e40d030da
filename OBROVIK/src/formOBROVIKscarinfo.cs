/*
 * Shows a small fixed-size info window of German help text on how dispense-system and article
 * numbers are entered, with the rule output number × 1000 + article number (output 1, article 5
 * gives 1005). The constructor builds the designer layout first and then replaces the label's
 * placeholder text.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using Pervasive.Data.SqlClient;
using Microsoft.Win32;

namespace OBROVIK
{
    public class formOBROVIKscarinfo : System.Windows.Forms.Form
    {
        Infragistics.Win.Misc.UltraLabel ulblInfo;
        private System.ComponentModel.IContainer components = null;

        public formOBROVIKscarinfo()
        {
            InitializeComponent();
            
            // This must follow InitializeComponent, which creates ulblInfo; before that the field
            // is null. The embedded line breaks set the wrapping inside the label's fixed 378×384
            // area.
            ulblInfo.Text = "Bei allen Schankprotokollen sind die Nummern laut Schankanlage anzugeben, außer E-8 und TBT (alt und neu): \n" +
                "Hier muss die Schank- bzw. Ausgangsnummer mit 1000 multipliziert, und die Artikelnummer addiert werden.\n" +
                    "Z.B. Ausgang 1, Artikelnummer 5: 1 x 1000 + 5 = 1005.\n\n" +
                    "TBT (alt und neu): Wenn 'Ab folgender Schank-Artikelnummer nichts addieren: ...' eingestellt ist, \ngilt für diese Nummern wieder die ursprüngliche Regel (Nummern laut Schankanlage). \n\n" +
                    "\"Erlaubte ArbStationen\": Artikel wird nur von den angegebenen\n Arbeitsstationen freigeschaltet (keine Auswahl = alle) \n\n" +
                    "\"Erlaubte TischGr\": Artikel wird nur freigeschaltet, wenn er in einer entsprechenden Tischgruppe boniert wird (keine Auswahl = alle) " +
                    " \n\n\"ErlaubteArbStationen von aktiver Zeile auf andere Zeilen übernehmen\":\n Tragen Sie in einer Zeile die erlaubten Arbeitsstationen ein. \n" +
                    " Klicken Sie auf den Button und danach auf alle Zeilen, \nauf die Sie diese Einstellung übernehmen wollen. \n" +
                    "Um mit einer geänderten Einstellung fortzufahren, können Sie zwischendurch in der aktiven Zeile die Einstellung ändern und mit dieser Einstellung fortfahren. \n" +
                    "Klicken Sie erneut auf den Button, um das Übernehmen zu beenden. " +
                    " \n\n\"ErlaubteTischGr von aktiver Zeile auf andere Zeilen übernehmen\": s.o.";
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the designer code here, so the null check keeps
            // Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) group the property changes so the form lays out
        /// once after the label is added.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ulblInfo = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ulblInfo
            // 
            appearance1.ForeColor = Color.FromArgb(53, 79, 112);
            this.ulblInfo.Appearance = appearance1;
            this.ulblInfo.Location = new System.Drawing.Point(12, 12);
            this.ulblInfo.Name = "ulblInfo";
            this.ulblInfo.Size = new System.Drawing.Size(378, 384);
            this.ulblInfo.TabIndex = 0;
            this.ulblInfo.Text = "ultraLabel1";
            // 
            // formOBROVIKscarinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 235, 239);
            this.ClientSize = new System.Drawing.Size(402, 408);
            this.Controls.Add(this.ulblInfo);
            this.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOBROVIKscarinfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
        }

        #endregion

    }
}
