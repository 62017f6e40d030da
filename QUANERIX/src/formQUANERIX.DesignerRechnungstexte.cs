/*
 * Builds part of the form's designer layout: the invoice text boxes, a graphic path picker, an
 * auto-EAN group and the interface path controls, all sharing one set of textBox handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using kahelp;

#pragma warning disable CS0108
#pragma warning disable CS0114

namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {

        #region Form-Ini, Actions->Main, Properties


        #region Form-Init


        /// <summary>
        /// The auto-EAN prefix and range boxes start disabled, and the auto-EAN checkbox gets its
        /// own CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (formQUANERIX));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance ();
			// 
			// btnDiv3GrafikPfad_1
			// 
			this.btnDiv3GrafikPfad_1.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
			this.btnDiv3GrafikPfad_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDiv3GrafikPfad_1.Location = new System.Drawing.Point (882, 70);
			this.btnDiv3GrafikPfad_1.Name = "btnDiv3GrafikPfad_1";
			this.btnDiv3GrafikPfad_1.Size = new System.Drawing.Size (26, 26);
			this.btnDiv3GrafikPfad_1.TabIndex = 22;
			this.btnDiv3GrafikPfad_1.UseVisualStyleBackColor = true;
			this.btnDiv3GrafikPfad_1.Click += new System.EventHandler (this.btnDiv3GrafikPfad_Click);
			// 
			// tbDiv3GrafikPfad_1
			// 
			this.tbDiv3GrafikPfad_1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3GrafikPfad_1.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3GrafikPfad_1.Location = new System.Drawing.Point (482, 72);
			this.tbDiv3GrafikPfad_1.MaxLength = 30;
			this.tbDiv3GrafikPfad_1.Name = "tbDiv3GrafikPfad_1";
			this.tbDiv3GrafikPfad_1.ReadOnly = true;
			this.tbDiv3GrafikPfad_1.Size = new System.Drawing.Size (394, 22);
			this.tbDiv3GrafikPfad_1.TabIndex = 21;
			this.tbDiv3GrafikPfad_1.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3GrafikPfad_1.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3GrafikPfad_1.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3GrafikPfad_1.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel105
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel105.Appearance = appearance1;
			this.ultraLabel105.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel105.Location = new System.Drawing.Point (482, 47);
			this.ultraLabel105.Name = "ultraLabel105";
			this.ultraLabel105.Size = new System.Drawing.Size (443, 22);
			this.ultraLabel105.TabIndex = 20;
			this.ultraLabel105.Text = "Grafik (Datei muss sich im Kassen-Unterverzeichnis \"Bitmaps\" befinden):";
			// 
			// ultraLabel28
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel28.Appearance = appearance2;
			this.ultraLabel28.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel28.Location = new System.Drawing.Point (6, 299);
			this.ultraLabel28.Name = "ultraLabel28";
			this.ultraLabel28.Size = new System.Drawing.Size (54, 22);
			this.ultraLabel28.TabIndex = 18;
			this.ultraLabel28.Text = "Text 10:";
			// 
			// ultraLabel27
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel27.Appearance = appearance3;
			this.ultraLabel27.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel27.Location = new System.Drawing.Point (6, 271);
			this.ultraLabel27.Name = "ultraLabel27";
			this.ultraLabel27.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel27.TabIndex = 16;
			this.ultraLabel27.Text = "Text 9:";
			// 
			// tbDiv3RgText_8
			// 
			this.tbDiv3RgText_8.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_8.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_8.Location = new System.Drawing.Point (61, 240);
			this.tbDiv3RgText_8.MaxLength = 80;
			this.tbDiv3RgText_8.Name = "tbDiv3RgText_8";
			this.tbDiv3RgText_8.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_8.TabIndex = 15;
			this.tbDiv3RgText_8.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_8.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_8.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_8.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel26
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel26.Appearance = appearance4;
			this.ultraLabel26.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel26.Location = new System.Drawing.Point (6, 243);
			this.ultraLabel26.Name = "ultraLabel26";
			this.ultraLabel26.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel26.TabIndex = 14;
			this.ultraLabel26.Text = "Text 8:";
			// 
			// tbDiv3RgText_7
			// 
			this.tbDiv3RgText_7.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_7.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_7.Location = new System.Drawing.Point (61, 212);
			this.tbDiv3RgText_7.MaxLength = 80;
			this.tbDiv3RgText_7.Name = "tbDiv3RgText_7";
			this.tbDiv3RgText_7.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_7.TabIndex = 13;
			this.tbDiv3RgText_7.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_7.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_7.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_7.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel25
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel25.Appearance = appearance5;
			this.ultraLabel25.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel25.Location = new System.Drawing.Point (6, 215);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel25.TabIndex = 12;
			this.ultraLabel25.Text = "Text 7:";
			// 
			// tbDiv3RgText_6
			// 
			this.tbDiv3RgText_6.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_6.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_6.Location = new System.Drawing.Point (61, 184);
			this.tbDiv3RgText_6.MaxLength = 80;
			this.tbDiv3RgText_6.Name = "tbDiv3RgText_6";
			this.tbDiv3RgText_6.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_6.TabIndex = 11;
			this.tbDiv3RgText_6.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_6.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_6.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_6.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel24
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel24.Appearance = appearance6;
			this.ultraLabel24.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel24.Location = new System.Drawing.Point (6, 187);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel24.TabIndex = 10;
			this.ultraLabel24.Text = "Text 6:";
			// 
			// tbDiv3RgText_5
			// 
			this.tbDiv3RgText_5.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_5.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_5.Location = new System.Drawing.Point (61, 156);
			this.tbDiv3RgText_5.MaxLength = 80;
			this.tbDiv3RgText_5.Name = "tbDiv3RgText_5";
			this.tbDiv3RgText_5.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_5.TabIndex = 9;
			this.tbDiv3RgText_5.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_5.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_5.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_5.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel23
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel23.Appearance = appearance7;
			this.ultraLabel23.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel23.Location = new System.Drawing.Point (6, 159);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel23.TabIndex = 8;
			this.ultraLabel23.Text = "Text 5:";
			// 
			// tbDiv3RgText_4
			// 
			this.tbDiv3RgText_4.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_4.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_4.Location = new System.Drawing.Point (61, 128);
			this.tbDiv3RgText_4.MaxLength = 80;
			this.tbDiv3RgText_4.Name = "tbDiv3RgText_4";
			this.tbDiv3RgText_4.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_4.TabIndex = 7;
			this.tbDiv3RgText_4.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_4.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_4.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_4.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel22
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel22.Appearance = appearance8;
			this.ultraLabel22.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel22.Location = new System.Drawing.Point (6, 131);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel22.TabIndex = 6;
			this.ultraLabel22.Text = "Text 4:";
			// 
			// tbDiv3RgText_3
			// 
			this.tbDiv3RgText_3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_3.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_3.Location = new System.Drawing.Point (61, 100);
			this.tbDiv3RgText_3.MaxLength = 80;
			this.tbDiv3RgText_3.Name = "tbDiv3RgText_3";
			this.tbDiv3RgText_3.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_3.TabIndex = 5;
			this.tbDiv3RgText_3.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_3.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_3.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_3.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel21
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel21.Appearance = appearance9;
			this.ultraLabel21.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel21.Location = new System.Drawing.Point (6, 103);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel21.TabIndex = 4;
			this.ultraLabel21.Text = "Text 3:";
			// 
			// tbDiv3RgText_2
			// 
			this.tbDiv3RgText_2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_2.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_2.Location = new System.Drawing.Point (61, 72);
			this.tbDiv3RgText_2.MaxLength = 80;
			this.tbDiv3RgText_2.Name = "tbDiv3RgText_2";
			this.tbDiv3RgText_2.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_2.TabIndex = 3;
			this.tbDiv3RgText_2.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_2.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_2.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_2.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel20
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel20.Appearance = appearance10;
			this.ultraLabel20.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel20.Location = new System.Drawing.Point (6, 75);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel20.TabIndex = 2;
			this.ultraLabel20.Text = "Text 2:";
			// 
			// tbDiv3RgText_1
			// 
			this.tbDiv3RgText_1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDiv3RgText_1.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbDiv3RgText_1.Location = new System.Drawing.Point (61, 44);
			this.tbDiv3RgText_1.MaxLength = 80;
			this.tbDiv3RgText_1.Name = "tbDiv3RgText_1";
			this.tbDiv3RgText_1.Size = new System.Drawing.Size (415, 22);
			this.tbDiv3RgText_1.TabIndex = 1;
			this.tbDiv3RgText_1.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbDiv3RgText_1.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbDiv3RgText_1.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbDiv3RgText_1.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel19
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			appearance11.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel19.Appearance = appearance11;
			this.ultraLabel19.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel19.Location = new System.Drawing.Point (6, 47);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size (49, 22);
			this.ultraLabel19.TabIndex = 0;
			this.ultraLabel19.Text = "Text 1:";
			// 
			// ultraTabPageControlDiverses4
			// 
			this.ultraTabPageControlDiverses4.Controls.Add (this.ucbBedAnmeldungChefTische);
			this.ultraTabPageControlDiverses4.Controls.Add (this.uGroupBoxAutoEAN);
			this.ultraTabPageControlDiverses4.Location = new System.Drawing.Point (-10000, -10000);
			this.ultraTabPageControlDiverses4.Name = "ultraTabPageControlDiverses4";
			this.ultraTabPageControlDiverses4.Size = new System.Drawing.Size (982, 589);
			// 
			// ucbBedAnmeldungChefTische
			// 
			appearance12.BackColor = System.Drawing.Color.Transparent;
			appearance12.BackColor2 = System.Drawing.Color.Transparent;
			appearance12.FontData.BoldAsString = "True";
			appearance12.FontData.SizeInPoints = 10F;
			appearance12.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbBedAnmeldungChefTische.Appearance = appearance12;
			this.ucbBedAnmeldungChefTische.BackColor = System.Drawing.Color.Transparent;
			this.ucbBedAnmeldungChefTische.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbBedAnmeldungChefTische.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
			this.ucbBedAnmeldungChefTische.Location = new System.Drawing.Point (12, 303);
			this.ucbBedAnmeldungChefTische.Name = "ucbBedAnmeldungChefTische";
			this.ucbBedAnmeldungChefTische.Size = new System.Drawing.Size (510, 22);
			this.ucbBedAnmeldungChefTische.TabIndex = 10;
			this.ucbBedAnmeldungChefTische.Text = "Bei Bedieneranmeldung als Chef belegte Tische aller Bediener anzeigen";
			// 
			// uGroupBoxAutoEAN
			// 
			this.uGroupBoxAutoEAN.Controls.Add (this.ucbDiv4AutoEAN);
			this.uGroupBoxAutoEAN.Controls.Add (this.xtbDiv4AutoEAN_Praefix);
			this.uGroupBoxAutoEAN.Controls.Add (this.ultraLabel103);
			this.uGroupBoxAutoEAN.Controls.Add (this.xtbDiv4AutoEAN_ArtikelBis);
			this.uGroupBoxAutoEAN.Controls.Add (this.ultraLabel104);
			this.uGroupBoxAutoEAN.Controls.Add (this.xtbDiv4AutoEAN_ArtikelVon);
			this.uGroupBoxAutoEAN.Controls.Add (this.ultraLabel106);
			this.uGroupBoxAutoEAN.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance178.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxAutoEAN.HeaderAppearance = appearance178;
			this.uGroupBoxAutoEAN.Location = new System.Drawing.Point (12, 12);
			this.uGroupBoxAutoEAN.Name = "uGroupBoxAutoEAN";
			this.uGroupBoxAutoEAN.Size = new System.Drawing.Size (319, 264);
			this.uGroupBoxAutoEAN.TabIndex = 3;
			this.uGroupBoxAutoEAN.Text = "Artikel Auto EAN";
			// 
			// ucbDiv4AutoEAN
			// 
			appearance28.BackColor = System.Drawing.Color.Transparent;
			appearance28.BackColor2 = System.Drawing.Color.Transparent;
			appearance28.FontData.BoldAsString = "False";
			appearance28.FontData.SizeInPoints = 10F;
			appearance28.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbDiv4AutoEAN.Appearance = appearance28;
			this.ucbDiv4AutoEAN.BackColor = System.Drawing.Color.Transparent;
			this.ucbDiv4AutoEAN.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbDiv4AutoEAN.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
			this.ucbDiv4AutoEAN.Location = new System.Drawing.Point (9, 22);
			this.ucbDiv4AutoEAN.Name = "ucbDiv4AutoEAN";
			this.ucbDiv4AutoEAN.Size = new System.Drawing.Size (325, 27);
			this.ucbDiv4AutoEAN.TabIndex = 0;
			this.ucbDiv4AutoEAN.Text = "Bei Artikel-Anlage autom. EAN Code generieren";
			this.ucbDiv4AutoEAN.CheckedChanged += new System.EventHandler (this.ucbDiv4AutoEAN_CheckedChanged);
			// 
			// xtbDiv4AutoEAN_Praefix
			// 
			this.xtbDiv4AutoEAN_Praefix.AcceptMinus = false;
			this.xtbDiv4AutoEAN_Praefix.AcceptSpaces = false;
			this.xtbDiv4AutoEAN_Praefix.BackColor = System.Drawing.SystemColors.Window;
			this.xtbDiv4AutoEAN_Praefix.DigitsDecimal = 0;
			this.xtbDiv4AutoEAN_Praefix.DigitsPredecimal = 2;
			this.xtbDiv4AutoEAN_Praefix.Enabled = false;
			this.xtbDiv4AutoEAN_Praefix.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject ("xtbDiv4AutoEAN_Praefix.ErlaubteSonderzeichen")));
			this.xtbDiv4AutoEAN_Praefix.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbDiv4AutoEAN_Praefix.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbDiv4AutoEAN_Praefix.FormateNumericOnLeave = true;
			this.xtbDiv4AutoEAN_Praefix.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbDiv4AutoEAN_Praefix.Location = new System.Drawing.Point (147, 77);
			this.xtbDiv4AutoEAN_Praefix.MaxLength = 0;
			this.xtbDiv4AutoEAN_Praefix.Name = "xtbDiv4AutoEAN_Praefix";
			this.xtbDiv4AutoEAN_Praefix.NumericAcceptStringEmpty = false;
			this.xtbDiv4AutoEAN_Praefix.ShortcutsEnabled = false;
			this.xtbDiv4AutoEAN_Praefix.ShowGroupSeparator = false;
			this.xtbDiv4AutoEAN_Praefix.Size = new System.Drawing.Size (63, 22);
			this.xtbDiv4AutoEAN_Praefix.Suppress_0_Values = true;
			this.xtbDiv4AutoEAN_Praefix.TabIndex = 5;
			this.xtbDiv4AutoEAN_Praefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbDiv4AutoEAN_Praefix.Enter += new System.EventHandler (this.textBox_Enter);
			this.xtbDiv4AutoEAN_Praefix.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.xtbDiv4AutoEAN_Praefix.Leave += new System.EventHandler (this.textBox_Leave);
			this.xtbDiv4AutoEAN_Praefix.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel103
			// 
			appearance83.BackColor = System.Drawing.Color.Transparent;
			appearance83.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel103.Appearance = appearance83;
			this.ultraLabel103.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel103.Location = new System.Drawing.Point (28, 110);
			this.ultraLabel103.Name = "ultraLabel103";
			this.ultraLabel103.Size = new System.Drawing.Size (251, 108);
			this.ultraLabel103.TabIndex = 6;
			this.ultraLabel103.Text = resources.GetString ("ultraLabel103.Text");
			// 
			// xtbDiv4AutoEAN_ArtikelBis
			// 
			this.xtbDiv4AutoEAN_ArtikelBis.AcceptMinus = false;
			this.xtbDiv4AutoEAN_ArtikelBis.AcceptSpaces = false;
			this.xtbDiv4AutoEAN_ArtikelBis.BackColor = System.Drawing.SystemColors.Window;
			this.xtbDiv4AutoEAN_ArtikelBis.DigitsDecimal = 0;
			this.xtbDiv4AutoEAN_ArtikelBis.DigitsPredecimal = 5;
			this.xtbDiv4AutoEAN_ArtikelBis.Enabled = false;
			this.xtbDiv4AutoEAN_ArtikelBis.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject ("xtbDiv4AutoEAN_ArtikelBis.ErlaubteSonderzeichen")));
			this.xtbDiv4AutoEAN_ArtikelBis.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbDiv4AutoEAN_ArtikelBis.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbDiv4AutoEAN_ArtikelBis.FormateNumericOnLeave = true;
			this.xtbDiv4AutoEAN_ArtikelBis.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbDiv4AutoEAN_ArtikelBis.Location = new System.Drawing.Point (216, 49);
			this.xtbDiv4AutoEAN_ArtikelBis.MaxLength = 0;
			this.xtbDiv4AutoEAN_ArtikelBis.Name = "xtbDiv4AutoEAN_ArtikelBis";
			this.xtbDiv4AutoEAN_ArtikelBis.NumericAcceptStringEmpty = false;
			this.xtbDiv4AutoEAN_ArtikelBis.ShortcutsEnabled = false;
			this.xtbDiv4AutoEAN_ArtikelBis.ShowGroupSeparator = false;
			this.xtbDiv4AutoEAN_ArtikelBis.Size = new System.Drawing.Size (63, 22);
			this.xtbDiv4AutoEAN_ArtikelBis.Suppress_0_Values = false;
			this.xtbDiv4AutoEAN_ArtikelBis.TabIndex = 3;
			this.xtbDiv4AutoEAN_ArtikelBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbDiv4AutoEAN_ArtikelBis.Enter += new System.EventHandler (this.textBox_Enter);
			this.xtbDiv4AutoEAN_ArtikelBis.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.xtbDiv4AutoEAN_ArtikelBis.Leave += new System.EventHandler (this.textBox_Leave);
			this.xtbDiv4AutoEAN_ArtikelBis.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel104
			// 
			appearance85.BackColor = System.Drawing.Color.Transparent;
			appearance85.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance85.TextHAlignAsString = "Right";
			this.ultraLabel104.Appearance = appearance85;
			this.ultraLabel104.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel104.Location = new System.Drawing.Point (93, 80);
			this.ultraLabel104.Name = "ultraLabel104";
			this.ultraLabel104.Size = new System.Drawing.Size (48, 22);
			this.ultraLabel104.TabIndex = 4;
			this.ultraLabel104.Text = "Präfix";
			// 
			// xtbDiv4AutoEAN_ArtikelVon
			// 
			this.xtbDiv4AutoEAN_ArtikelVon.AcceptMinus = false;
			this.xtbDiv4AutoEAN_ArtikelVon.AcceptSpaces = false;
			this.xtbDiv4AutoEAN_ArtikelVon.BackColor = System.Drawing.SystemColors.Window;
			this.xtbDiv4AutoEAN_ArtikelVon.DigitsDecimal = 0;
			this.xtbDiv4AutoEAN_ArtikelVon.DigitsPredecimal = 5;
			this.xtbDiv4AutoEAN_ArtikelVon.Enabled = false;
			this.xtbDiv4AutoEAN_ArtikelVon.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject ("xtbDiv4AutoEAN_ArtikelVon.ErlaubteSonderzeichen")));
			this.xtbDiv4AutoEAN_ArtikelVon.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbDiv4AutoEAN_ArtikelVon.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbDiv4AutoEAN_ArtikelVon.FormateNumericOnLeave = true;
			this.xtbDiv4AutoEAN_ArtikelVon.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
			this.xtbDiv4AutoEAN_ArtikelVon.Location = new System.Drawing.Point (147, 49);
			this.xtbDiv4AutoEAN_ArtikelVon.MaxLength = 0;
			this.xtbDiv4AutoEAN_ArtikelVon.Name = "xtbDiv4AutoEAN_ArtikelVon";
			this.xtbDiv4AutoEAN_ArtikelVon.NumericAcceptStringEmpty = false;
			this.xtbDiv4AutoEAN_ArtikelVon.ShortcutsEnabled = false;
			this.xtbDiv4AutoEAN_ArtikelVon.ShowGroupSeparator = false;
			this.xtbDiv4AutoEAN_ArtikelVon.Size = new System.Drawing.Size (63, 22);
			this.xtbDiv4AutoEAN_ArtikelVon.Suppress_0_Values = false;
			this.xtbDiv4AutoEAN_ArtikelVon.TabIndex = 2;
			this.xtbDiv4AutoEAN_ArtikelVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbDiv4AutoEAN_ArtikelVon.Enter += new System.EventHandler (this.textBox_Enter);
			this.xtbDiv4AutoEAN_ArtikelVon.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.xtbDiv4AutoEAN_ArtikelVon.Leave += new System.EventHandler (this.textBox_Leave);
			this.xtbDiv4AutoEAN_ArtikelVon.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel106
			// 
			appearance79.BackColor = System.Drawing.Color.Transparent;
			appearance79.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance79.TextHAlignAsString = "Right";
			this.ultraLabel106.Appearance = appearance79;
			this.ultraLabel106.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel106.Location = new System.Drawing.Point (28, 52);
			this.ultraLabel106.Name = "ultraLabel106";
			this.ultraLabel106.Size = new System.Drawing.Size (113, 22);
			this.ultraLabel106.TabIndex = 1;
			this.ultraLabel106.Text = "bei Artikel von - bis";
			// 
			// ultraTabPageControlSchnittstellen
			// 
			this.ultraTabPageControlSchnittstellen.AutoScroll = true;
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittKDispPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittKDispPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel5);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.uGroupBoxWawi);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittWawiPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittWawiPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel119);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittSchankkreditPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittSchankkreditPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel102);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittImportLSPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittImportLSPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel101);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel97);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ucbSchnittxbonusMarketingTool);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittMarketingToolPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittMarketingToolPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ucbSchnittGaesteImp);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel92);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittHotelPfadInfo);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittHotelPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel91);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittKontoVon1);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittKontoBis3);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittKontoVon3);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel83);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittKontoBis2);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittKontoVon2);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel88);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittKontoBis1);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel89);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel90);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittFibuPfadInfo);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ucbSchnittChipsaldenKartei);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittElKartenPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittElKartenPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel16);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittChipPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittChipPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel15);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.btnSchnittFibuPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittFibuPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel13);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.tbSchnittHotelPfad);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel3);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ucbSchnittArtImp);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.uGroupBoxFibu);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittPseudoZiVon1);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittPseudoZiBis3);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittPseudoZiVon3);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel9);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittPseudoZiBis2);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittPseudoZiVon2);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel8);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.xtbSchnittPseudoZiBis1);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel7);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ultraLabel4);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.uGroupBoxHotel);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.uGroupBoxHotelZiBuch);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ucbSchnittSammelrgZimmer);
			this.ultraTabPageControlSchnittstellen.Controls.Add (this.ucbSchnittTischprCheckout);
			this.ultraTabPageControlSchnittstellen.Location = new System.Drawing.Point (-10000, -10000);
			this.ultraTabPageControlSchnittstellen.Name = "ultraTabPageControlSchnittstellen";
			this.ultraTabPageControlSchnittstellen.Size = new System.Drawing.Size (982, 589);
			// 
			// tbSchnittKDispPfad
			// 
			this.tbSchnittKDispPfad.BackColor = System.Drawing.SystemColors.Window;
			this.tbSchnittKDispPfad.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSchnittKDispPfad.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbSchnittKDispPfad.Location = new System.Drawing.Point (248, 559);
			this.tbSchnittKDispPfad.MaxLength = 128;
			this.tbSchnittKDispPfad.Name = "tbSchnittKDispPfad";
			this.tbSchnittKDispPfad.Size = new System.Drawing.Size (388, 22);
			this.tbSchnittKDispPfad.TabIndex = 59;
			this.tbSchnittKDispPfad.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbSchnittKDispPfad.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbSchnittKDispPfad.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbSchnittKDispPfad.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// btnSchnittKDispPfad
			// 
			this.btnSchnittKDispPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
			this.btnSchnittKDispPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSchnittKDispPfad.Location = new System.Drawing.Point (642, 559);
			this.btnSchnittKDispPfad.Name = "btnSchnittKDispPfad";
			this.btnSchnittKDispPfad.Size = new System.Drawing.Size (22, 22);
			this.btnSchnittKDispPfad.TabIndex = 60;
			this.btnSchnittKDispPfad.UseVisualStyleBackColor = true;
			this.btnSchnittKDispPfad.Click += new System.EventHandler (this.btnSchnittKDispPfad_Click);
			// 
			// ultraLabel5
			// 
			appearance94.BackColor = System.Drawing.Color.Transparent;
			appearance94.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel5.Appearance = appearance94;
			this.ultraLabel5.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel5.Location = new System.Drawing.Point (12, 562);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size (190, 23);
			this.ultraLabel5.TabIndex = 58;
			this.ultraLabel5.Text = "Pfad Küchendisplay:";
			// 
			// uGroupBoxWawi
			// 
			this.uGroupBoxWawi.Controls.Add (this.rbSchnittWawiBMD_X3000);
			this.uGroupBoxWawi.Controls.Add (this.rbSchnittWawiKost);
			this.uGroupBoxWawi.Controls.Add (this.rbSchnittWawiNecta);
			this.uGroupBoxWawi.Controls.Add (this.rbSchnittWawiKein);
			this.uGroupBoxWawi.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance165.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxWawi.HeaderAppearance = appearance165;
			this.uGroupBoxWawi.Location = new System.Drawing.Point (12, 340);
			this.uGroupBoxWawi.Name = "uGroupBoxWawi";
			this.uGroupBoxWawi.Size = new System.Drawing.Size (774, 45);
			this.uGroupBoxWawi.TabIndex = 30;
			this.uGroupBoxWawi.Text = "Warenwirtschaft-Verbund";
			// 
			// rbSchnittWawiBMD_X3000
			// 
			this.rbSchnittWawiBMD_X3000.AutoSize = true;
			this.rbSchnittWawiBMD_X3000.Enabled = false;
			this.rbSchnittWawiBMD_X3000.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSchnittWawiBMD_X3000.Location = new System.Drawing.Point (143, 18);
			this.rbSchnittWawiBMD_X3000.Name = "rbSchnittWawiBMD_X3000";
			this.rbSchnittWawiBMD_X3000.Size = new System.Drawing.Size (114, 20);
			this.rbSchnittWawiBMD_X3000.TabIndex = 2;
			this.rbSchnittWawiBMD_X3000.Text = "BMD (X3000)";
			this.rbSchnittWawiBMD_X3000.UseVisualStyleBackColor = true;
			// 
			// rbSchnittWawiKost
			// 
			this.rbSchnittWawiKost.AutoSize = true;
			this.rbSchnittWawiKost.Enabled = false;
			this.rbSchnittWawiKost.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSchnittWawiKost.Location = new System.Drawing.Point (263, 18);
			this.rbSchnittWawiKost.Name = "rbSchnittWawiKost";
			this.rbSchnittWawiKost.Size = new System.Drawing.Size (56, 20);
			this.rbSchnittWawiKost.TabIndex = 3;
			this.rbSchnittWawiKost.Text = "Kost";
			this.rbSchnittWawiKost.UseVisualStyleBackColor = true;
			// 
			// rbSchnittWawiNecta
			// 
			this.rbSchnittWawiNecta.AutoSize = true;
			this.rbSchnittWawiNecta.Enabled = false;
			this.rbSchnittWawiNecta.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSchnittWawiNecta.Location = new System.Drawing.Point (70, 18);
			this.rbSchnittWawiNecta.Name = "rbSchnittWawiNecta";
			this.rbSchnittWawiNecta.Size = new System.Drawing.Size (67, 20);
			this.rbSchnittWawiNecta.TabIndex = 1;
			this.rbSchnittWawiNecta.Text = "Necta";
			this.rbSchnittWawiNecta.UseVisualStyleBackColor = true;
			// 
			// rbSchnittWawiKein
			// 
			this.rbSchnittWawiKein.AutoSize = true;
			this.rbSchnittWawiKein.Checked = true;
			this.rbSchnittWawiKein.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSchnittWawiKein.Location = new System.Drawing.Point (9, 18);
			this.rbSchnittWawiKein.Name = "rbSchnittWawiKein";
			this.rbSchnittWawiKein.Size = new System.Drawing.Size (55, 20);
			this.rbSchnittWawiKein.TabIndex = 0;
			this.rbSchnittWawiKein.TabStop = true;
			this.rbSchnittWawiKein.Text = "kein";
			this.rbSchnittWawiKein.UseVisualStyleBackColor = true;
			// 
			// btnSchnittWawiPfad
			// 
			this.btnSchnittWawiPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
			this.btnSchnittWawiPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSchnittWawiPfad.Location = new System.Drawing.Point (642, 415);
			this.btnSchnittWawiPfad.Name = "btnSchnittWawiPfad";
			this.btnSchnittWawiPfad.Size = new System.Drawing.Size (22, 22);
			this.btnSchnittWawiPfad.TabIndex = 40;
			this.btnSchnittWawiPfad.UseVisualStyleBackColor = true;
			this.btnSchnittWawiPfad.Click += new System.EventHandler (this.btnSchnittWawiPfad_Click);
			// 
			// tbSchnittWawiPfad
			// 
			this.tbSchnittWawiPfad.BackColor = System.Drawing.SystemColors.Window;
			this.tbSchnittWawiPfad.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSchnittWawiPfad.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbSchnittWawiPfad.Location = new System.Drawing.Point (248, 415);
			this.tbSchnittWawiPfad.MaxLength = 128;
			this.tbSchnittWawiPfad.Name = "tbSchnittWawiPfad";
			this.tbSchnittWawiPfad.Size = new System.Drawing.Size (388, 22);
			this.tbSchnittWawiPfad.TabIndex = 39;
			this.tbSchnittWawiPfad.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbSchnittWawiPfad.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbSchnittWawiPfad.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbSchnittWawiPfad.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// ultraLabel119
			// 
			appearance168.BackColor = System.Drawing.Color.Transparent;
			appearance168.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel119.Appearance = appearance168;
			this.ultraLabel119.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel119.Location = new System.Drawing.Point (12, 418);
			this.ultraLabel119.Name = "ultraLabel119";
			this.ultraLabel119.Size = new System.Drawing.Size (171, 23);
			this.ultraLabel119.TabIndex = 38;
			this.ultraLabel119.Text = "Pfad Warenwirtschaft:";
			// 
			// tbSchnittSchankkreditPfad
			// 
			this.tbSchnittSchankkreditPfad.BackColor = System.Drawing.SystemColors.Window;
			this.tbSchnittSchankkreditPfad.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSchnittSchankkreditPfad.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbSchnittSchankkreditPfad.Location = new System.Drawing.Point (248, 535);
			this.tbSchnittSchankkreditPfad.MaxLength = 128;
			this.tbSchnittSchankkreditPfad.Name = "tbSchnittSchankkreditPfad";
			this.tbSchnittSchankkreditPfad.Size = new System.Drawing.Size (388, 22);
			this.tbSchnittSchankkreditPfad.TabIndex = 56;
			this.tbSchnittSchankkreditPfad.Enter += new System.EventHandler (this.textBox_Enter);
			this.tbSchnittSchankkreditPfad.KeyUp += new System.Windows.Forms.KeyEventHandler (this.textBox_KeyUp);
			this.tbSchnittSchankkreditPfad.Leave += new System.EventHandler (this.textBox_Leave);
			this.tbSchnittSchankkreditPfad.MouseUp += new System.Windows.Forms.MouseEventHandler (this.textBox_MouseUp);
			// 
			// btnSchnittSchankkreditPfad
			// 
			this.btnSchnittSchankkreditPfad.BackgroundImage = global::QUANERIX.Properties.Resources.file_explorer_256;
			this.btnSchnittSchankkreditPfad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSchnittSchankkreditPfad.Location = new System.Drawing.Point (642, 535);
			this.btnSchnittSchankkreditPfad.Name = "btnSchnittSchankkreditPfad";
			this.btnSchnittSchankkreditPfad.Size = new System.Drawing.Size (22, 22);
			this.btnSchnittSchankkreditPfad.TabIndex = 57;
			this.btnSchnittSchankkreditPfad.UseVisualStyleBackColor = true;
			this.btnSchnittSchankkreditPfad.Click += new System.EventHandler (this.btnSchnittSchankkreditPfad_Click);
			// 
			// ultraLabel102
			// 
			appearance173.BackColor = System.Drawing.Color.Transparent;
			appearance173.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel102.Appearance = appearance173;
		}


        #endregion


        #endregion

    }
}
