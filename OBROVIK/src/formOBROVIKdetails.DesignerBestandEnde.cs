#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;

using System.Security.Cryptography;

using XTextBox;
using System.Collections.Generic;

using kahelp;

#endregion

namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
		
		
		#region Windows Form Designer generated code


		private void InitializeComponentPart13()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
			// 
			// ulblBestLager_19
			// 
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			appearance92.BackColor = System.Drawing.Color.Transparent;
			appearance92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance92.TextHAlignAsString = "Left";
			this.ulblBestLager_19.Appearance = appearance92;
			this.ulblBestLager_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_19.Location = new System.Drawing.Point(3, 231);
			this.ulblBestLager_19.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_19.Name = "ulblBestLager_19";
			this.ulblBestLager_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_19.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_19.TabIndex = 117;
			this.ulblBestLager_19.Text = "19";
			this.ulblBestLager_19.WrapText = false;
			// 
			// ulblBestLager_18
			// 
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			appearance91.BackColor = System.Drawing.Color.Transparent;
			appearance91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance91.TextHAlignAsString = "Left";
			this.ulblBestLager_18.Appearance = appearance91;
			this.ulblBestLager_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_18.Location = new System.Drawing.Point(3, 206);
			this.ulblBestLager_18.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_18.Name = "ulblBestLager_18";
			this.ulblBestLager_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_18.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_18.TabIndex = 104;
			this.ulblBestLager_18.Text = "18";
			this.ulblBestLager_18.WrapText = false;
			// 
			// ulblBestLager_17
			// 
			Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
			appearance90.BackColor = System.Drawing.Color.Transparent;
			appearance90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance90.TextHAlignAsString = "Left";
			this.ulblBestLager_17.Appearance = appearance90;
			this.ulblBestLager_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_17.Location = new System.Drawing.Point(3, 181);
			this.ulblBestLager_17.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_17.Name = "ulblBestLager_17";
			this.ulblBestLager_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_17.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_17.TabIndex = 91;
			this.ulblBestLager_17.Text = "17";
			this.ulblBestLager_17.WrapText = false;
			// 
			// ulblBestLager_16
			// 
			Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
			appearance89.BackColor = System.Drawing.Color.Transparent;
			appearance89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance89.TextHAlignAsString = "Left";
			this.ulblBestLager_16.Appearance = appearance89;
			this.ulblBestLager_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_16.Location = new System.Drawing.Point(3, 156);
			this.ulblBestLager_16.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_16.Name = "ulblBestLager_16";
			this.ulblBestLager_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_16.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_16.TabIndex = 78;
			this.ulblBestLager_16.Text = "16";
			this.ulblBestLager_16.WrapText = false;
			// 
			// ulblBestLager_15
			// 
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			appearance88.BackColor = System.Drawing.Color.Transparent;
			appearance88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance88.TextHAlignAsString = "Left";
			this.ulblBestLager_15.Appearance = appearance88;
			this.ulblBestLager_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_15.Location = new System.Drawing.Point(3, 131);
			this.ulblBestLager_15.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_15.Name = "ulblBestLager_15";
			this.ulblBestLager_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_15.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_15.TabIndex = 65;
			this.ulblBestLager_15.Text = "15";
			this.ulblBestLager_15.WrapText = false;
			// 
			// ulblBestLager_14
			// 
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			appearance87.BackColor = System.Drawing.Color.Transparent;
			appearance87.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance87.TextHAlignAsString = "Left";
			this.ulblBestLager_14.Appearance = appearance87;
			this.ulblBestLager_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_14.Location = new System.Drawing.Point(3, 106);
			this.ulblBestLager_14.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_14.Name = "ulblBestLager_14";
			this.ulblBestLager_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_14.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_14.TabIndex = 52;
			this.ulblBestLager_14.Text = "14";
			this.ulblBestLager_14.WrapText = false;
			// 
			// ulblBestLager_13
			// 
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			appearance86.BackColor = System.Drawing.Color.Transparent;
			appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance86.TextHAlignAsString = "Left";
			this.ulblBestLager_13.Appearance = appearance86;
			this.ulblBestLager_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_13.Location = new System.Drawing.Point(3, 81);
			this.ulblBestLager_13.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_13.Name = "ulblBestLager_13";
			this.ulblBestLager_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_13.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_13.TabIndex = 39;
			this.ulblBestLager_13.Text = "13";
			this.ulblBestLager_13.WrapText = false;
			// 
			// ulblBestLager_12
			// 
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			appearance85.BackColor = System.Drawing.Color.Transparent;
			appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance85.TextHAlignAsString = "Left";
			this.ulblBestLager_12.Appearance = appearance85;
			this.ulblBestLager_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_12.Location = new System.Drawing.Point(3, 56);
			this.ulblBestLager_12.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_12.Name = "ulblBestLager_12";
			this.ulblBestLager_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_12.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_12.TabIndex = 26;
			this.ulblBestLager_12.Text = "12";
			this.ulblBestLager_12.WrapText = false;
			// 
			// ulblBestLager_11
			// 
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			appearance84.BackColor = System.Drawing.Color.Transparent;
			appearance84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance84.TextHAlignAsString = "Left";
			this.ulblBestLager_11.Appearance = appearance84;
			this.ulblBestLager_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_11.Location = new System.Drawing.Point(3, 31);
			this.ulblBestLager_11.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_11.Name = "ulblBestLager_11";
			this.ulblBestLager_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_11.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_11.TabIndex = 13;
			this.ulblBestLager_11.Text = "11";
			this.ulblBestLager_11.WrapText = false;
			// 
			// ulblBestLager_10
			// 
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			appearance83.BackColor = System.Drawing.Color.Transparent;
			appearance83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance83.TextHAlignAsString = "Left";
			this.ulblBestLager_10.Appearance = appearance83;
			this.ulblBestLager_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestLager_10.Location = new System.Drawing.Point(3, 6);
			this.ulblBestLager_10.MaximumSize = new System.Drawing.Size(124, 19);
			this.ulblBestLager_10.Name = "ulblBestLager_10";
			this.ulblBestLager_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestLager_10.Size = new System.Drawing.Size(124, 19);
			this.ulblBestLager_10.TabIndex = 0;
			this.ulblBestLager_10.Text = "10";
			this.ulblBestLager_10.WrapText = false;
			// 
			// ultraTabPageControlBest3
			// 
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_29);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_28);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_27);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_26);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_25);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_24);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_23);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_22);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_21);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffGeb_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestGeb_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindGeb_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollGeb_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_21);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_29);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_28);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_27);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_26);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_25);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_24);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_23);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_22);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_21);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_29);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_28);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_27);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_26);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_25);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_24);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_23);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindEinh_20);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffEinh_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinhGeb_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestSollEinh_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestMindOffen_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_29);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_28);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_27);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_26);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestOffen_20);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_25);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_24);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_23);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_22);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_21);
			this.ultraTabPageControlBest3.Controls.Add(this.xtbBestEinh_20);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_21);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestDiffOffen_20);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_29);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_28);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_27);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_26);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_25);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_24);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_23);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_22);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_21);
			this.ultraTabPageControlBest3.Controls.Add(this.ulblBestLager_20);
			this.ultraTabPageControlBest3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControlBest3.Name = "ultraTabPageControlBest3";
			this.ultraTabPageControlBest3.Size = new System.Drawing.Size(950, 256);
			// 
			// ulblBestDiffGeb_29
			// 
			Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
			appearance102.BackColor = System.Drawing.Color.Transparent;
			appearance102.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance102.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_29.Appearance = appearance102;
			this.ulblBestDiffGeb_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_29.Location = new System.Drawing.Point(138, 231);
			this.ulblBestDiffGeb_29.Name = "ulblBestDiffGeb_29";
			this.ulblBestDiffGeb_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_29.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_29.TabIndex = 118;
			// 
			// ulblBestDiffGeb_28
			// 
			Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
			appearance101.BackColor = System.Drawing.Color.Transparent;
			appearance101.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance101.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_28.Appearance = appearance101;
			this.ulblBestDiffGeb_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_28.Location = new System.Drawing.Point(138, 206);
			this.ulblBestDiffGeb_28.Name = "ulblBestDiffGeb_28";
			this.ulblBestDiffGeb_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_28.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_28.TabIndex = 105;
			// 
			// ulblBestDiffGeb_27
			// 
			Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
			appearance100.BackColor = System.Drawing.Color.Transparent;
			appearance100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance100.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_27.Appearance = appearance100;
			this.ulblBestDiffGeb_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_27.Location = new System.Drawing.Point(138, 181);
			this.ulblBestDiffGeb_27.Name = "ulblBestDiffGeb_27";
			this.ulblBestDiffGeb_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_27.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_27.TabIndex = 92;
			// 
			// ulblBestDiffGeb_26
			// 
			Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
			appearance99.BackColor = System.Drawing.Color.Transparent;
			appearance99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance99.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_26.Appearance = appearance99;
			this.ulblBestDiffGeb_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_26.Location = new System.Drawing.Point(138, 156);
			this.ulblBestDiffGeb_26.Name = "ulblBestDiffGeb_26";
			this.ulblBestDiffGeb_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_26.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_26.TabIndex = 79;
			// 
			// ulblBestDiffGeb_25
			// 
			Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
			appearance98.BackColor = System.Drawing.Color.Transparent;
			appearance98.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance98.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_25.Appearance = appearance98;
			this.ulblBestDiffGeb_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_25.Location = new System.Drawing.Point(138, 131);
			this.ulblBestDiffGeb_25.Name = "ulblBestDiffGeb_25";
			this.ulblBestDiffGeb_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_25.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_25.TabIndex = 66;
			// 
			// ulblBestDiffGeb_24
			// 
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			appearance97.BackColor = System.Drawing.Color.Transparent;
			appearance97.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance97.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_24.Appearance = appearance97;
			this.ulblBestDiffGeb_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_24.Location = new System.Drawing.Point(138, 106);
			this.ulblBestDiffGeb_24.Name = "ulblBestDiffGeb_24";
			this.ulblBestDiffGeb_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_24.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_24.TabIndex = 53;
			// 
			// ulblBestDiffGeb_23
			// 
			Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
			appearance96.BackColor = System.Drawing.Color.Transparent;
			appearance96.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance96.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_23.Appearance = appearance96;
			this.ulblBestDiffGeb_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_23.Location = new System.Drawing.Point(138, 81);
			this.ulblBestDiffGeb_23.Name = "ulblBestDiffGeb_23";
			this.ulblBestDiffGeb_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_23.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_23.TabIndex = 40;
			// 
			// ulblBestDiffGeb_22
			// 
			Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
			appearance95.BackColor = System.Drawing.Color.Transparent;
			appearance95.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance95.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_22.Appearance = appearance95;
			this.ulblBestDiffGeb_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_22.Location = new System.Drawing.Point(138, 56);
			this.ulblBestDiffGeb_22.Name = "ulblBestDiffGeb_22";
			this.ulblBestDiffGeb_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_22.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_22.TabIndex = 27;
			// 
			// ulblBestDiffGeb_21
			// 
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
			appearance94.BackColor = System.Drawing.Color.Transparent;
			appearance94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance94.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_21.Appearance = appearance94;
			this.ulblBestDiffGeb_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_21.Location = new System.Drawing.Point(138, 31);
			this.ulblBestDiffGeb_21.Name = "ulblBestDiffGeb_21";
			this.ulblBestDiffGeb_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_21.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_21.TabIndex = 14;
			// 
			// ulblBestDiffGeb_20
			// 
			Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
			appearance93.BackColor = System.Drawing.Color.Transparent;
			appearance93.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance93.TextHAlignAsString = "Right";
			this.ulblBestDiffGeb_20.Appearance = appearance93;
			this.ulblBestDiffGeb_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ulblBestDiffGeb_20.Location = new System.Drawing.Point(138, 6);
			this.ulblBestDiffGeb_20.Name = "ulblBestDiffGeb_20";
			this.ulblBestDiffGeb_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ulblBestDiffGeb_20.Size = new System.Drawing.Size(49, 19);
			this.ulblBestDiffGeb_20.TabIndex = 1;
			// 
			// xtbBestGeb_29
			// 
			this.xtbBestGeb_29.AcceptMinus = true;
			this.xtbBestGeb_29.AcceptSpaces = false;
			this.xtbBestGeb_29.BackColor = System.Drawing.SystemColors.Window;
			this.xtbBestGeb_29.DigitsDecimal = 0;
			this.xtbBestGeb_29.DigitsPredecimal = 4;
			this.xtbBestGeb_29.Enabled = false;
			this.xtbBestGeb_29.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBestGeb_29.ErlaubteSonderzeichen")));
			this.xtbBestGeb_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbBestGeb_29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbBestGeb_29.FormateNumericOnLeave = true;
			this.xtbBestGeb_29.InsertMode = XTextBox.XTextBox.enumInsertMode.AtPosition;
			this.xtbBestGeb_29.Location = new System.Drawing.Point(337, 228);
			this.xtbBestGeb_29.MaxLength = 0;
			this.xtbBestGeb_29.Name = "xtbBestGeb_29";
			this.xtbBestGeb_29.NumericAcceptStringEmpty = false;
			this.xtbBestGeb_29.ShortcutsEnabled = false;
			this.xtbBestGeb_29.ShowGroupSeparator = false;
			this.xtbBestGeb_29.Size = new System.Drawing.Size(50, 22);
			this.xtbBestGeb_29.Suppress_0_Values = false;
			this.xtbBestGeb_29.TabIndex = 121;
			this.xtbBestGeb_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbBestGeb_29.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbBestGeb_29.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbBestGeb_29.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbBestGeb_29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbBestGeb_28
			// 
			this.xtbBestGeb_28.AcceptMinus = true;
			this.xtbBestGeb_28.AcceptSpaces = false;
			this.xtbBestGeb_28.BackColor = System.Drawing.SystemColors.Window;
			this.xtbBestGeb_28.DigitsDecimal = 0;
			this.xtbBestGeb_28.DigitsPredecimal = 4;
			this.xtbBestGeb_28.Enabled = false;
			this.xtbBestGeb_28.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBestGeb_28.ErlaubteSonderzeichen")));
			this.xtbBestGeb_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbBestGeb_28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbBestGeb_28.FormateNumericOnLeave = true;
			this.xtbBestGeb_28.InsertMode = XTextBox.XTextBox.enumInsertMode.AtPosition;
			this.xtbBestGeb_28.Location = new System.Drawing.Point(337, 203);
			this.xtbBestGeb_28.MaxLength = 0;
			this.xtbBestGeb_28.Name = "xtbBestGeb_28";
			this.xtbBestGeb_28.NumericAcceptStringEmpty = false;
			this.xtbBestGeb_28.ShortcutsEnabled = false;
			this.xtbBestGeb_28.ShowGroupSeparator = false;
			this.xtbBestGeb_28.Size = new System.Drawing.Size(50, 22);
			this.xtbBestGeb_28.Suppress_0_Values = false;
			this.xtbBestGeb_28.TabIndex = 108;
			this.xtbBestGeb_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbBestGeb_28.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbBestGeb_28.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbBestGeb_28.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbBestGeb_28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbBestGeb_27
			// 
			this.xtbBestGeb_27.AcceptMinus = true;
			this.xtbBestGeb_27.AcceptSpaces = false;
			this.xtbBestGeb_27.BackColor = System.Drawing.SystemColors.Window;
			this.xtbBestGeb_27.DigitsDecimal = 0;
			this.xtbBestGeb_27.DigitsPredecimal = 4;
			this.xtbBestGeb_27.Enabled = false;
			this.xtbBestGeb_27.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBestGeb_27.ErlaubteSonderzeichen")));
			this.xtbBestGeb_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbBestGeb_27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbBestGeb_27.FormateNumericOnLeave = true;
			this.xtbBestGeb_27.InsertMode = XTextBox.XTextBox.enumInsertMode.AtPosition;
			this.xtbBestGeb_27.Location = new System.Drawing.Point(337, 178);
			this.xtbBestGeb_27.MaxLength = 0;
			this.xtbBestGeb_27.Name = "xtbBestGeb_27";
			this.xtbBestGeb_27.NumericAcceptStringEmpty = false;
			this.xtbBestGeb_27.ShortcutsEnabled = false;
			this.xtbBestGeb_27.ShowGroupSeparator = false;
			this.xtbBestGeb_27.Size = new System.Drawing.Size(50, 22);
			this.xtbBestGeb_27.Suppress_0_Values = false;
			this.xtbBestGeb_27.TabIndex = 95;
			this.xtbBestGeb_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbBestGeb_27.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbBestGeb_27.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbBestGeb_27.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbBestGeb_27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbBestGeb_26
			// 
			this.xtbBestGeb_26.AcceptMinus = true;
			this.xtbBestGeb_26.AcceptSpaces = false;
			this.xtbBestGeb_26.BackColor = System.Drawing.SystemColors.Window;
			this.xtbBestGeb_26.DigitsDecimal = 0;
			this.xtbBestGeb_26.DigitsPredecimal = 4;
			this.xtbBestGeb_26.Enabled = false;
			this.xtbBestGeb_26.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBestGeb_26.ErlaubteSonderzeichen")));
			this.xtbBestGeb_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbBestGeb_26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbBestGeb_26.FormateNumericOnLeave = true;
			this.xtbBestGeb_26.InsertMode = XTextBox.XTextBox.enumInsertMode.AtPosition;
			this.xtbBestGeb_26.Location = new System.Drawing.Point(337, 153);
			this.xtbBestGeb_26.MaxLength = 0;
			this.xtbBestGeb_26.Name = "xtbBestGeb_26";
			this.xtbBestGeb_26.NumericAcceptStringEmpty = false;
			this.xtbBestGeb_26.ShortcutsEnabled = false;
			this.xtbBestGeb_26.ShowGroupSeparator = false;
			this.xtbBestGeb_26.Size = new System.Drawing.Size(50, 22);
			this.xtbBestGeb_26.Suppress_0_Values = false;
			this.xtbBestGeb_26.TabIndex = 82;
			this.xtbBestGeb_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbBestGeb_26.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbBestGeb_26.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbBestGeb_26.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbBestGeb_26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbBestGeb_25
			// 
			this.xtbBestGeb_25.AcceptMinus = true;
			this.xtbBestGeb_25.AcceptSpaces = false;
			this.xtbBestGeb_25.BackColor = System.Drawing.SystemColors.Window;
			this.xtbBestGeb_25.DigitsDecimal = 0;
			this.xtbBestGeb_25.DigitsPredecimal = 4;
			this.xtbBestGeb_25.Enabled = false;
			this.xtbBestGeb_25.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBestGeb_25.ErlaubteSonderzeichen")));
			this.xtbBestGeb_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbBestGeb_25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbBestGeb_25.FormateNumericOnLeave = true;
			this.xtbBestGeb_25.InsertMode = XTextBox.XTextBox.enumInsertMode.AtPosition;
			this.xtbBestGeb_25.Location = new System.Drawing.Point(337, 128);
			this.xtbBestGeb_25.MaxLength = 0;
			this.xtbBestGeb_25.Name = "xtbBestGeb_25";
			this.xtbBestGeb_25.NumericAcceptStringEmpty = false;
			this.xtbBestGeb_25.ShortcutsEnabled = false;
			this.xtbBestGeb_25.ShowGroupSeparator = false;
			this.xtbBestGeb_25.Size = new System.Drawing.Size(50, 22);
			this.xtbBestGeb_25.Suppress_0_Values = false;
			this.xtbBestGeb_25.TabIndex = 69;
			this.xtbBestGeb_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbBestGeb_25.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbBestGeb_25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbBestGeb_25.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbBestGeb_25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbBestGeb_24
			// 
			this.xtbBestGeb_24.AcceptMinus = true;
			this.xtbBestGeb_24.AcceptSpaces = false;
			this.xtbBestGeb_24.BackColor = System.Drawing.SystemColors.Window;
			this.xtbBestGeb_24.DigitsDecimal = 0;
			this.xtbBestGeb_24.DigitsPredecimal = 4;
			this.xtbBestGeb_24.Enabled = false;
			this.xtbBestGeb_24.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbBestGeb_24.ErlaubteSonderzeichen")));
			this.xtbBestGeb_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbBestGeb_24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbBestGeb_24.FormateNumericOnLeave = true;
			this.xtbBestGeb_24.InsertMode = XTextBox.XTextBox.enumInsertMode.AtPosition;
			this.xtbBestGeb_24.Location = new System.Drawing.Point(337, 103);
			this.xtbBestGeb_24.MaxLength = 0;
			this.xtbBestGeb_24.Name = "xtbBestGeb_24";
			this.xtbBestGeb_24.NumericAcceptStringEmpty = false;
			this.xtbBestGeb_24.ShortcutsEnabled = false;
			this.xtbBestGeb_24.ShowGroupSeparator = false;
			this.xtbBestGeb_24.Size = new System.Drawing.Size(50, 22);
			this.xtbBestGeb_24.Suppress_0_Values = false;
			this.xtbBestGeb_24.TabIndex = 56;
			this.xtbBestGeb_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbBestGeb_24.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbBestGeb_24.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbBestGeb_24.Leave += new System.EventHandler(this.textBox_Leave);
		}
		#endregion
    }
}
