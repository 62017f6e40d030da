/*
 * Lays out ten rows of three checkboxes, 28 pixels apart, then three quantity boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using XTextBox;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace OBROVIK
{
	public partial class formOBROVIKdetails : Form
	{
		/// <summary>
		/// Kasse and Schank checkboxes share one CheckedChanged handler; SchankBon checkboxes have
		/// none.
		/// </summary>
		private void InitializeComponentPart48()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
		    Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
		    this.ucbFolgeArtKasse_9.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_9.Location = new System.Drawing.Point(345, 305);
		    this.ucbFolgeArtKasse_9.Name = "ucbFolgeArtKasse_9";
		    this.ucbFolgeArtKasse_9.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_9.TabIndex = 59;
		    this.ucbFolgeArtKasse_9.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_9.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_9
		    // 
		    appearance1.BackColor = System.Drawing.Color.Transparent;
		    appearance1.BackColor2 = System.Drawing.Color.Transparent;
		    appearance1.BorderColor = System.Drawing.Color.Transparent;
		    appearance1.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance1.FontData.BoldAsString = "True";
		    appearance1.FontData.SizeInPoints = 10F;
		    appearance1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_9.Appearance = appearance1;
		    this.ucbFolgeArtSchankBon_9.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_9.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_9.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_9.Location = new System.Drawing.Point(640, 305);
		    this.ucbFolgeArtSchankBon_9.Name = "ucbFolgeArtSchankBon_9";
		    this.ucbFolgeArtSchankBon_9.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_9.TabIndex = 61;
		    this.ucbFolgeArtSchankBon_9.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_8
		    // 
		    appearance2.BackColor = System.Drawing.Color.Transparent;
		    appearance2.BackColor2 = System.Drawing.Color.Transparent;
		    appearance2.BorderColor = System.Drawing.Color.Transparent;
		    appearance2.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance2.FontData.BoldAsString = "True";
		    appearance2.FontData.SizeInPoints = 10F;
		    appearance2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_8.Appearance = appearance2;
		    this.ucbFolgeArtSchank_8.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_8.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_8.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_8.Location = new System.Drawing.Point(476, 277);
		    this.ucbFolgeArtSchank_8.Name = "ucbFolgeArtSchank_8";
		    this.ucbFolgeArtSchank_8.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_8.TabIndex = 54;
		    this.ucbFolgeArtSchank_8.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_8.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_8
		    // 
		    appearance3.BackColor = System.Drawing.Color.Transparent;
		    appearance3.BackColor2 = System.Drawing.Color.Transparent;
		    appearance3.BorderColor = System.Drawing.Color.Transparent;
		    appearance3.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance3.FontData.BoldAsString = "True";
		    appearance3.FontData.SizeInPoints = 10F;
		    appearance3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_8.Appearance = appearance3;
		    this.ucbFolgeArtKasse_8.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_8.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_8.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_8.Location = new System.Drawing.Point(345, 277);
		    this.ucbFolgeArtKasse_8.Name = "ucbFolgeArtKasse_8";
		    this.ucbFolgeArtKasse_8.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_8.TabIndex = 53;
		    this.ucbFolgeArtKasse_8.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_8.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_8
		    // 
		    appearance4.BackColor = System.Drawing.Color.Transparent;
		    appearance4.BackColor2 = System.Drawing.Color.Transparent;
		    appearance4.BorderColor = System.Drawing.Color.Transparent;
		    appearance4.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance4.FontData.BoldAsString = "True";
		    appearance4.FontData.SizeInPoints = 10F;
		    appearance4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_8.Appearance = appearance4;
		    this.ucbFolgeArtSchankBon_8.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_8.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_8.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_8.Location = new System.Drawing.Point(640, 277);
		    this.ucbFolgeArtSchankBon_8.Name = "ucbFolgeArtSchankBon_8";
		    this.ucbFolgeArtSchankBon_8.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_8.TabIndex = 55;
		    this.ucbFolgeArtSchankBon_8.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_7
		    // 
		    appearance5.BackColor = System.Drawing.Color.Transparent;
		    appearance5.BackColor2 = System.Drawing.Color.Transparent;
		    appearance5.BorderColor = System.Drawing.Color.Transparent;
		    appearance5.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance5.FontData.BoldAsString = "True";
		    appearance5.FontData.SizeInPoints = 10F;
		    appearance5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_7.Appearance = appearance5;
		    this.ucbFolgeArtSchank_7.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_7.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_7.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_7.Location = new System.Drawing.Point(476, 249);
		    this.ucbFolgeArtSchank_7.Name = "ucbFolgeArtSchank_7";
		    this.ucbFolgeArtSchank_7.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_7.TabIndex = 48;
		    this.ucbFolgeArtSchank_7.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_7.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_7
		    // 
		    appearance6.BackColor = System.Drawing.Color.Transparent;
		    appearance6.BackColor2 = System.Drawing.Color.Transparent;
		    appearance6.BorderColor = System.Drawing.Color.Transparent;
		    appearance6.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance6.FontData.BoldAsString = "True";
		    appearance6.FontData.SizeInPoints = 10F;
		    appearance6.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_7.Appearance = appearance6;
		    this.ucbFolgeArtKasse_7.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_7.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_7.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_7.Location = new System.Drawing.Point(345, 249);
		    this.ucbFolgeArtKasse_7.Name = "ucbFolgeArtKasse_7";
		    this.ucbFolgeArtKasse_7.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_7.TabIndex = 47;
		    this.ucbFolgeArtKasse_7.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_7.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_7
		    // 
		    appearance7.BackColor = System.Drawing.Color.Transparent;
		    appearance7.BackColor2 = System.Drawing.Color.Transparent;
		    appearance7.BorderColor = System.Drawing.Color.Transparent;
		    appearance7.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance7.FontData.BoldAsString = "True";
		    appearance7.FontData.SizeInPoints = 10F;
		    appearance7.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_7.Appearance = appearance7;
		    this.ucbFolgeArtSchankBon_7.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_7.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_7.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_7.Location = new System.Drawing.Point(640, 249);
		    this.ucbFolgeArtSchankBon_7.Name = "ucbFolgeArtSchankBon_7";
		    this.ucbFolgeArtSchankBon_7.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_7.TabIndex = 49;
		    this.ucbFolgeArtSchankBon_7.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_6
		    // 
		    appearance8.BackColor = System.Drawing.Color.Transparent;
		    appearance8.BackColor2 = System.Drawing.Color.Transparent;
		    appearance8.BorderColor = System.Drawing.Color.Transparent;
		    appearance8.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance8.FontData.BoldAsString = "True";
		    appearance8.FontData.SizeInPoints = 10F;
		    appearance8.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_6.Appearance = appearance8;
		    this.ucbFolgeArtSchank_6.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_6.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_6.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_6.Location = new System.Drawing.Point(476, 221);
		    this.ucbFolgeArtSchank_6.Name = "ucbFolgeArtSchank_6";
		    this.ucbFolgeArtSchank_6.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_6.TabIndex = 42;
		    this.ucbFolgeArtSchank_6.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_6.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_6
		    // 
		    appearance9.BackColor = System.Drawing.Color.Transparent;
		    appearance9.BackColor2 = System.Drawing.Color.Transparent;
		    appearance9.BorderColor = System.Drawing.Color.Transparent;
		    appearance9.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance9.FontData.BoldAsString = "True";
		    appearance9.FontData.SizeInPoints = 10F;
		    appearance9.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_6.Appearance = appearance9;
		    this.ucbFolgeArtKasse_6.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_6.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_6.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_6.Location = new System.Drawing.Point(345, 221);
		    this.ucbFolgeArtKasse_6.Name = "ucbFolgeArtKasse_6";
		    this.ucbFolgeArtKasse_6.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_6.TabIndex = 41;
		    this.ucbFolgeArtKasse_6.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_6.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_6
		    // 
		    appearance10.BackColor = System.Drawing.Color.Transparent;
		    appearance10.BackColor2 = System.Drawing.Color.Transparent;
		    appearance10.BorderColor = System.Drawing.Color.Transparent;
		    appearance10.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance10.FontData.BoldAsString = "True";
		    appearance10.FontData.SizeInPoints = 10F;
		    appearance10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_6.Appearance = appearance10;
		    this.ucbFolgeArtSchankBon_6.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_6.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_6.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_6.Location = new System.Drawing.Point(640, 221);
		    this.ucbFolgeArtSchankBon_6.Name = "ucbFolgeArtSchankBon_6";
		    this.ucbFolgeArtSchankBon_6.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_6.TabIndex = 43;
		    this.ucbFolgeArtSchankBon_6.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_5
		    // 
		    appearance11.BackColor = System.Drawing.Color.Transparent;
		    appearance11.BackColor2 = System.Drawing.Color.Transparent;
		    appearance11.BorderColor = System.Drawing.Color.Transparent;
		    appearance11.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance11.FontData.BoldAsString = "True";
		    appearance11.FontData.SizeInPoints = 10F;
		    appearance11.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_5.Appearance = appearance11;
		    this.ucbFolgeArtSchank_5.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_5.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_5.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_5.Location = new System.Drawing.Point(476, 193);
		    this.ucbFolgeArtSchank_5.Name = "ucbFolgeArtSchank_5";
		    this.ucbFolgeArtSchank_5.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_5.TabIndex = 36;
		    this.ucbFolgeArtSchank_5.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_5.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_5
		    // 
		    appearance12.BackColor = System.Drawing.Color.Transparent;
		    appearance12.BackColor2 = System.Drawing.Color.Transparent;
		    appearance12.BorderColor = System.Drawing.Color.Transparent;
		    appearance12.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance12.FontData.BoldAsString = "True";
		    appearance12.FontData.SizeInPoints = 10F;
		    appearance12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_5.Appearance = appearance12;
		    this.ucbFolgeArtKasse_5.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_5.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_5.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_5.Location = new System.Drawing.Point(345, 193);
		    this.ucbFolgeArtKasse_5.Name = "ucbFolgeArtKasse_5";
		    this.ucbFolgeArtKasse_5.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_5.TabIndex = 35;
		    this.ucbFolgeArtKasse_5.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_5.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_5
		    // 
		    appearance13.BackColor = System.Drawing.Color.Transparent;
		    appearance13.BackColor2 = System.Drawing.Color.Transparent;
		    appearance13.BorderColor = System.Drawing.Color.Transparent;
		    appearance13.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance13.FontData.BoldAsString = "True";
		    appearance13.FontData.SizeInPoints = 10F;
		    appearance13.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_5.Appearance = appearance13;
		    this.ucbFolgeArtSchankBon_5.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_5.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_5.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_5.Location = new System.Drawing.Point(640, 193);
		    this.ucbFolgeArtSchankBon_5.Name = "ucbFolgeArtSchankBon_5";
		    this.ucbFolgeArtSchankBon_5.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_5.TabIndex = 37;
		    this.ucbFolgeArtSchankBon_5.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_4
		    // 
		    appearance14.BackColor = System.Drawing.Color.Transparent;
		    appearance14.BackColor2 = System.Drawing.Color.Transparent;
		    appearance14.BorderColor = System.Drawing.Color.Transparent;
		    appearance14.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance14.FontData.BoldAsString = "True";
		    appearance14.FontData.SizeInPoints = 10F;
		    appearance14.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_4.Appearance = appearance14;
		    this.ucbFolgeArtSchank_4.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_4.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_4.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_4.Location = new System.Drawing.Point(476, 165);
		    this.ucbFolgeArtSchank_4.Name = "ucbFolgeArtSchank_4";
		    this.ucbFolgeArtSchank_4.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_4.TabIndex = 30;
		    this.ucbFolgeArtSchank_4.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_4.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_4
		    // 
		    appearance15.BackColor = System.Drawing.Color.Transparent;
		    appearance15.BackColor2 = System.Drawing.Color.Transparent;
		    appearance15.BorderColor = System.Drawing.Color.Transparent;
		    appearance15.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance15.FontData.BoldAsString = "True";
		    appearance15.FontData.SizeInPoints = 10F;
		    appearance15.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_4.Appearance = appearance15;
		    this.ucbFolgeArtKasse_4.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_4.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_4.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_4.Location = new System.Drawing.Point(345, 165);
		    this.ucbFolgeArtKasse_4.Name = "ucbFolgeArtKasse_4";
		    this.ucbFolgeArtKasse_4.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_4.TabIndex = 29;
		    this.ucbFolgeArtKasse_4.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_4.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_4
		    // 
		    appearance16.BackColor = System.Drawing.Color.Transparent;
		    appearance16.BackColor2 = System.Drawing.Color.Transparent;
		    appearance16.BorderColor = System.Drawing.Color.Transparent;
		    appearance16.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance16.FontData.BoldAsString = "True";
		    appearance16.FontData.SizeInPoints = 10F;
		    appearance16.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_4.Appearance = appearance16;
		    this.ucbFolgeArtSchankBon_4.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_4.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_4.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_4.Location = new System.Drawing.Point(640, 165);
		    this.ucbFolgeArtSchankBon_4.Name = "ucbFolgeArtSchankBon_4";
		    this.ucbFolgeArtSchankBon_4.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_4.TabIndex = 31;
		    this.ucbFolgeArtSchankBon_4.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_3
		    // 
		    appearance17.BackColor = System.Drawing.Color.Transparent;
		    appearance17.BackColor2 = System.Drawing.Color.Transparent;
		    appearance17.BorderColor = System.Drawing.Color.Transparent;
		    appearance17.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance17.FontData.BoldAsString = "True";
		    appearance17.FontData.SizeInPoints = 10F;
		    appearance17.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_3.Appearance = appearance17;
		    this.ucbFolgeArtSchank_3.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_3.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_3.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_3.Location = new System.Drawing.Point(476, 137);
		    this.ucbFolgeArtSchank_3.Name = "ucbFolgeArtSchank_3";
		    this.ucbFolgeArtSchank_3.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_3.TabIndex = 24;
		    this.ucbFolgeArtSchank_3.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_3.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_3
		    // 
		    appearance18.BackColor = System.Drawing.Color.Transparent;
		    appearance18.BackColor2 = System.Drawing.Color.Transparent;
		    appearance18.BorderColor = System.Drawing.Color.Transparent;
		    appearance18.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance18.FontData.BoldAsString = "True";
		    appearance18.FontData.SizeInPoints = 10F;
		    appearance18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_3.Appearance = appearance18;
		    this.ucbFolgeArtKasse_3.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_3.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_3.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_3.Location = new System.Drawing.Point(345, 137);
		    this.ucbFolgeArtKasse_3.Name = "ucbFolgeArtKasse_3";
		    this.ucbFolgeArtKasse_3.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_3.TabIndex = 23;
		    this.ucbFolgeArtKasse_3.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_3.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_3
		    // 
		    appearance19.BackColor = System.Drawing.Color.Transparent;
		    appearance19.BackColor2 = System.Drawing.Color.Transparent;
		    appearance19.BorderColor = System.Drawing.Color.Transparent;
		    appearance19.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance19.FontData.BoldAsString = "True";
		    appearance19.FontData.SizeInPoints = 10F;
		    appearance19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_3.Appearance = appearance19;
		    this.ucbFolgeArtSchankBon_3.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_3.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_3.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_3.Location = new System.Drawing.Point(640, 137);
		    this.ucbFolgeArtSchankBon_3.Name = "ucbFolgeArtSchankBon_3";
		    this.ucbFolgeArtSchankBon_3.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_3.TabIndex = 25;
		    this.ucbFolgeArtSchankBon_3.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_2
		    // 
		    appearance20.BackColor = System.Drawing.Color.Transparent;
		    appearance20.BackColor2 = System.Drawing.Color.Transparent;
		    appearance20.BorderColor = System.Drawing.Color.Transparent;
		    appearance20.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance20.FontData.BoldAsString = "True";
		    appearance20.FontData.SizeInPoints = 10F;
		    appearance20.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_2.Appearance = appearance20;
		    this.ucbFolgeArtSchank_2.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_2.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_2.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_2.Location = new System.Drawing.Point(476, 109);
		    this.ucbFolgeArtSchank_2.Name = "ucbFolgeArtSchank_2";
		    this.ucbFolgeArtSchank_2.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_2.TabIndex = 18;
		    this.ucbFolgeArtSchank_2.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_2.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_2
		    // 
		    appearance21.BackColor = System.Drawing.Color.Transparent;
		    appearance21.BackColor2 = System.Drawing.Color.Transparent;
		    appearance21.BorderColor = System.Drawing.Color.Transparent;
		    appearance21.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance21.FontData.BoldAsString = "True";
		    appearance21.FontData.SizeInPoints = 10F;
		    appearance21.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_2.Appearance = appearance21;
		    this.ucbFolgeArtKasse_2.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_2.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_2.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_2.Location = new System.Drawing.Point(345, 109);
		    this.ucbFolgeArtKasse_2.Name = "ucbFolgeArtKasse_2";
		    this.ucbFolgeArtKasse_2.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_2.TabIndex = 17;
		    this.ucbFolgeArtKasse_2.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_2.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_2
		    // 
		    appearance22.BackColor = System.Drawing.Color.Transparent;
		    appearance22.BackColor2 = System.Drawing.Color.Transparent;
		    appearance22.BorderColor = System.Drawing.Color.Transparent;
		    appearance22.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance22.FontData.BoldAsString = "True";
		    appearance22.FontData.SizeInPoints = 10F;
		    appearance22.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_2.Appearance = appearance22;
		    this.ucbFolgeArtSchankBon_2.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_2.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_2.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_2.Location = new System.Drawing.Point(640, 109);
		    this.ucbFolgeArtSchankBon_2.Name = "ucbFolgeArtSchankBon_2";
		    this.ucbFolgeArtSchankBon_2.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_2.TabIndex = 19;
		    this.ucbFolgeArtSchankBon_2.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_1
		    // 
		    appearance23.BackColor = System.Drawing.Color.Transparent;
		    appearance23.BackColor2 = System.Drawing.Color.Transparent;
		    appearance23.BorderColor = System.Drawing.Color.Transparent;
		    appearance23.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance23.FontData.BoldAsString = "True";
		    appearance23.FontData.SizeInPoints = 10F;
		    appearance23.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_1.Appearance = appearance23;
		    this.ucbFolgeArtSchank_1.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_1.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_1.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_1.Location = new System.Drawing.Point(476, 81);
		    this.ucbFolgeArtSchank_1.Name = "ucbFolgeArtSchank_1";
		    this.ucbFolgeArtSchank_1.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_1.TabIndex = 12;
		    this.ucbFolgeArtSchank_1.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_1.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_1
		    // 
		    appearance24.BackColor = System.Drawing.Color.Transparent;
		    appearance24.BackColor2 = System.Drawing.Color.Transparent;
		    appearance24.BorderColor = System.Drawing.Color.Transparent;
		    appearance24.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance24.FontData.BoldAsString = "True";
		    appearance24.FontData.SizeInPoints = 10F;
		    appearance24.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_1.Appearance = appearance24;
		    this.ucbFolgeArtKasse_1.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_1.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_1.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_1.Location = new System.Drawing.Point(345, 81);
		    this.ucbFolgeArtKasse_1.Name = "ucbFolgeArtKasse_1";
		    this.ucbFolgeArtKasse_1.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_1.TabIndex = 11;
		    this.ucbFolgeArtKasse_1.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_1.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_1
		    // 
		    appearance25.BackColor = System.Drawing.Color.Transparent;
		    appearance25.BackColor2 = System.Drawing.Color.Transparent;
		    appearance25.BorderColor = System.Drawing.Color.Transparent;
		    appearance25.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance25.FontData.BoldAsString = "True";
		    appearance25.FontData.SizeInPoints = 10F;
		    appearance25.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_1.Appearance = appearance25;
		    this.ucbFolgeArtSchankBon_1.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_1.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_1.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_1.Location = new System.Drawing.Point(640, 81);
		    this.ucbFolgeArtSchankBon_1.Name = "ucbFolgeArtSchankBon_1";
		    this.ucbFolgeArtSchankBon_1.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_1.TabIndex = 13;
		    this.ucbFolgeArtSchankBon_1.Text = "Als Schankbonierung eintragen";
		    // 
		    // ucbFolgeArtSchank_0
		    // 
		    appearance26.BackColor = System.Drawing.Color.Transparent;
		    appearance26.BackColor2 = System.Drawing.Color.Transparent;
		    appearance26.BorderColor = System.Drawing.Color.Transparent;
		    appearance26.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance26.FontData.BoldAsString = "True";
		    appearance26.FontData.SizeInPoints = 10F;
		    appearance26.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchank_0.Appearance = appearance26;
		    this.ucbFolgeArtSchank_0.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_0.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchank_0.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchank_0.Location = new System.Drawing.Point(476, 53);
		    this.ucbFolgeArtSchank_0.Name = "ucbFolgeArtSchank_0";
		    this.ucbFolgeArtSchank_0.Size = new System.Drawing.Size(124, 20);
		    this.ucbFolgeArtSchank_0.TabIndex = 6;
		    this.ucbFolgeArtSchank_0.Text = "Nur bei Schank";
		    this.ucbFolgeArtSchank_0.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtKasse_0
		    // 
		    appearance27.BackColor = System.Drawing.Color.Transparent;
		    appearance27.BackColor2 = System.Drawing.Color.Transparent;
		    appearance27.BorderColor = System.Drawing.Color.Transparent;
		    appearance27.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance27.FontData.BoldAsString = "True";
		    appearance27.FontData.SizeInPoints = 10F;
		    appearance27.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtKasse_0.Appearance = appearance27;
		    this.ucbFolgeArtKasse_0.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_0.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtKasse_0.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtKasse_0.Location = new System.Drawing.Point(345, 53);
		    this.ucbFolgeArtKasse_0.Name = "ucbFolgeArtKasse_0";
		    this.ucbFolgeArtKasse_0.Size = new System.Drawing.Size(125, 20);
		    this.ucbFolgeArtKasse_0.TabIndex = 5;
		    this.ucbFolgeArtKasse_0.Text = "Nur bei Kasse";
		    this.ucbFolgeArtKasse_0.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
		    // 
		    // ucbFolgeArtSchankBon_0
		    // 
		    appearance28.BackColor = System.Drawing.Color.Transparent;
		    appearance28.BackColor2 = System.Drawing.Color.Transparent;
		    appearance28.BorderColor = System.Drawing.Color.Transparent;
		    appearance28.BorderColor2 = System.Drawing.Color.Transparent;
		    appearance28.FontData.BoldAsString = "True";
		    appearance28.FontData.SizeInPoints = 10F;
		    appearance28.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ucbFolgeArtSchankBon_0.Appearance = appearance28;
		    this.ucbFolgeArtSchankBon_0.BackColor = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_0.BackColorInternal = System.Drawing.Color.Transparent;
		    this.ucbFolgeArtSchankBon_0.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
		    this.ucbFolgeArtSchankBon_0.Location = new System.Drawing.Point(640, 53);
		    this.ucbFolgeArtSchankBon_0.Name = "ucbFolgeArtSchankBon_0";
		    this.ucbFolgeArtSchankBon_0.Size = new System.Drawing.Size(228, 20);
		    this.ucbFolgeArtSchankBon_0.TabIndex = 7;
		    this.ucbFolgeArtSchankBon_0.Text = "Als Schankbonierung eintragen";
		    // 
		    // ultraLabel39
		    // 
		    appearance29.BackColor = System.Drawing.Color.Transparent;
		    appearance29.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.ultraLabel39.Appearance = appearance29;
		    this.ultraLabel39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.ultraLabel39.Location = new System.Drawing.Point(74, 22);
		    this.ultraLabel39.Name = "ultraLabel39";
		    this.ultraLabel39.Size = new System.Drawing.Size(56, 23);
		    this.ultraLabel39.TabIndex = 1;
		    this.ultraLabel39.Text = "Artikel";
		    // 
		    // xtbFolgeMenge_9
		    // 
		    this.xtbFolgeMenge_9.AcceptMinus = true;
		    this.xtbFolgeMenge_9.AcceptSpaces = false;
		    this.xtbFolgeMenge_9.BackColor = System.Drawing.SystemColors.Window;
		    this.xtbFolgeMenge_9.DigitsDecimal = 0;
		    this.xtbFolgeMenge_9.DigitsPredecimal = 3;
		    this.xtbFolgeMenge_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_9.ErlaubteSonderzeichen")));
		    this.xtbFolgeMenge_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.xtbFolgeMenge_9.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.xtbFolgeMenge_9.FormateNumericOnLeave = true;
		    this.xtbFolgeMenge_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
		    this.xtbFolgeMenge_9.Location = new System.Drawing.Point(22, 303);
		    this.xtbFolgeMenge_9.MaxLength = 0;
		    this.xtbFolgeMenge_9.Name = "xtbFolgeMenge_9";
		    this.xtbFolgeMenge_9.NumericAcceptStringEmpty = false;
		    this.xtbFolgeMenge_9.ShortcutsEnabled = false;
		    this.xtbFolgeMenge_9.ShowGroupSeparator = true;
		    this.xtbFolgeMenge_9.Size = new System.Drawing.Size(46, 22);
		    this.xtbFolgeMenge_9.Suppress_0_Values = true;
		    this.xtbFolgeMenge_9.TabIndex = 56;
		    this.xtbFolgeMenge_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    this.xtbFolgeMenge_9.Enter += new System.EventHandler(this.textBox_Enter);
		    this.xtbFolgeMenge_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		    this.xtbFolgeMenge_9.Leave += new System.EventHandler(this.textBox_Leave);
		    this.xtbFolgeMenge_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
		    // 
		    // xtbFolgeMenge_8
		    // 
		    this.xtbFolgeMenge_8.AcceptMinus = true;
		    this.xtbFolgeMenge_8.AcceptSpaces = false;
		    this.xtbFolgeMenge_8.BackColor = System.Drawing.SystemColors.Window;
		    this.xtbFolgeMenge_8.DigitsDecimal = 0;
		    this.xtbFolgeMenge_8.DigitsPredecimal = 3;
		    this.xtbFolgeMenge_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_8.ErlaubteSonderzeichen")));
		    this.xtbFolgeMenge_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.xtbFolgeMenge_8.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.xtbFolgeMenge_8.FormateNumericOnLeave = true;
		    this.xtbFolgeMenge_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
		    this.xtbFolgeMenge_8.Location = new System.Drawing.Point(22, 275);
		    this.xtbFolgeMenge_8.MaxLength = 0;
		    this.xtbFolgeMenge_8.Name = "xtbFolgeMenge_8";
		    this.xtbFolgeMenge_8.NumericAcceptStringEmpty = false;
		    this.xtbFolgeMenge_8.ShortcutsEnabled = false;
		    this.xtbFolgeMenge_8.ShowGroupSeparator = true;
		    this.xtbFolgeMenge_8.Size = new System.Drawing.Size(46, 22);
		    this.xtbFolgeMenge_8.Suppress_0_Values = true;
		    this.xtbFolgeMenge_8.TabIndex = 50;
		    this.xtbFolgeMenge_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    this.xtbFolgeMenge_8.Enter += new System.EventHandler(this.textBox_Enter);
		    this.xtbFolgeMenge_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		    this.xtbFolgeMenge_8.Leave += new System.EventHandler(this.textBox_Leave);
		    this.xtbFolgeMenge_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
		    // 
		    // xtbFolgeMenge_7
		    // 
		    this.xtbFolgeMenge_7.AcceptMinus = true;
		    this.xtbFolgeMenge_7.AcceptSpaces = false;
		    this.xtbFolgeMenge_7.BackColor = System.Drawing.SystemColors.Window;
		    this.xtbFolgeMenge_7.DigitsDecimal = 0;
		    this.xtbFolgeMenge_7.DigitsPredecimal = 3;
		    this.xtbFolgeMenge_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_7.ErlaubteSonderzeichen")));
		    this.xtbFolgeMenge_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.xtbFolgeMenge_7.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
		    this.xtbFolgeMenge_7.FormateNumericOnLeave = true;
		    this.xtbFolgeMenge_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
		    this.xtbFolgeMenge_7.Location = new System.Drawing.Point(22, 247);
		    this.xtbFolgeMenge_7.MaxLength = 0;
		    this.xtbFolgeMenge_7.Name = "xtbFolgeMenge_7";
		    this.xtbFolgeMenge_7.NumericAcceptStringEmpty = false;
		    this.xtbFolgeMenge_7.ShortcutsEnabled = false;
		    this.xtbFolgeMenge_7.ShowGroupSeparator = true;
		    this.xtbFolgeMenge_7.Size = new System.Drawing.Size(46, 22);
		    this.xtbFolgeMenge_7.Suppress_0_Values = true;
		    this.xtbFolgeMenge_7.TabIndex = 44;
		    this.xtbFolgeMenge_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		    this.xtbFolgeMenge_7.Enter += new System.EventHandler(this.textBox_Enter);
		    this.xtbFolgeMenge_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
		    this.xtbFolgeMenge_7.Leave += new System.EventHandler(this.textBox_Leave);
		}
	}
}
