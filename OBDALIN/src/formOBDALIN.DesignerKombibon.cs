/*
 * Sets up part of the form's layout: it fills the forms tab page, then sets fonts, colours,
 * positions and event handlers for the printer, comment and Kombi-Bon controls and the A–H
 * drop-downs.
 */
namespace OBDALIN {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;
    using XTextBox;
    using System.Data;
    using Pervasive.Data.SqlClient;
    using System.Data.SqlTypes;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.Misc;

    public partial class formOBDALIN {
        /// <summary>
        /// The letter labels form a grid: columns K, B, S and A sit at x 737, 749, 761 and 773, and
        /// rows A–H step 20 pixels from y 261 to 401.
        /// </summary>
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBDALIN.formOBDALIN));
            Infragistics.Win.Appearance appearance379 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance380 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance381 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance378 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance382 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance383 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance385 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance386 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance337 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance339 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance340 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance342 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance344 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance336 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance366 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance368 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance362 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance355 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance357 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance353 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance369 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance354 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance359 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance351 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance346 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance334 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance333 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance349 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance341 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance331 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance332 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance330 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance329 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance327 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance325 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance388 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance387 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance389 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance376 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance390 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance377 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem173 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem174 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem175 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem176 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem177 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem178 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem179 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem180 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem181 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance391 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem271 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem272 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem273 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem274 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem275 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem276 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem277 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem278 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem279 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel75);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel76);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerRg_4);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel77);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormRg_1);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel72);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel73);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerRg_3);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormRg_3);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel74);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel69);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel70);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerRg_2);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormRg_2);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel71);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel67);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel66);
            ultraTabPageControlFormulare.Controls.Add(this.tbFormDruckerRg_1);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel65);
            ultraTabPageControlFormulare.Controls.Add(this.ultraLabel3);
            ultraTabPageControlFormulare.Location = new System.Drawing.Point(1, 25);
            ultraTabPageControlFormulare.Name = "ultraTabPageControlFormulare";
            ultraTabPageControlFormulare.Size = new System.Drawing.Size(982, 591);
            //
            // btnFormDruckerAlias
            //
            this.btnFormDruckerAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormDruckerAlias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormDruckerAlias.Location = new System.Drawing.Point(613, 568);
            this.btnFormDruckerAlias.Name = "btnFormDruckerAlias";
            this.btnFormDruckerAlias.Size = new System.Drawing.Size(168, 22);
            this.btnFormDruckerAlias.TabIndex = 211;
            this.btnFormDruckerAlias.Text = "Drucker Aliase";
            this.btnFormDruckerAlias.UseVisualStyleBackColor = true;
            this.btnFormDruckerAlias.Click += new System.EventHandler(this.btnFormDruckerAlias_Click);
            //
            // btnFormDruckerSeiteneinzug
            //
            this.btnFormDruckerSeiteneinzug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormDruckerSeiteneinzug.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnFormDruckerSeiteneinzug.Location = new System.Drawing.Point(613, 544);
            this.btnFormDruckerSeiteneinzug.Name = "btnFormDruckerSeiteneinzug";
            this.btnFormDruckerSeiteneinzug.Size = new System.Drawing.Size(168, 22);
            this.btnFormDruckerSeiteneinzug.TabIndex = 210;
            this.btnFormDruckerSeiteneinzug.Text = "Drucker Seiteneinzug";
            this.btnFormDruckerSeiteneinzug.UseVisualStyleBackColor = true;
            this.btnFormDruckerSeiteneinzug.Click += new System.EventHandler(this.btnFormDruckerSeiteneinzug_Click);
            //
            // tbFormKombiBon
            //
            this.tbFormKombiBon.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKombiBon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFormKombiBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKombiBon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKombiBon.Location = new System.Drawing.Point(690, 521);
            this.tbFormKombiBon.MaxLength = 8;
            this.tbFormKombiBon.Name = "tbFormKombiBon";
            this.tbFormKombiBon.Size = new System.Drawing.Size(91, 20);
            this.tbFormKombiBon.TabIndex = 209;
            this.tbFormKombiBon.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKombiBon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKombiBon.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKombiBon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

            appearance379.BackColor = System.Drawing.Color.Transparent;
            appearance379.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel192.Appearance = appearance379;
            this.ultraLabel192.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel192.Location = new System.Drawing.Point(586, 524);
            this.ultraLabel192.Name = "ultraLabel192";
            this.ultraLabel192.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel192.TabIndex = 208;
            this.ultraLabel192.Text = "Kombi-Bon (A-H):";

            appearance380.BackColor = System.Drawing.Color.Transparent;
            appearance380.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_H.Appearance = appearance380;
            this.ulblFormBon_A_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_H.Location = new System.Drawing.Point(773, 401);
            this.ulblFormBon_A_H.Name = "ulblFormBon_A_H";
            this.ulblFormBon_A_H.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_H.TabIndex = 247;
            this.ulblFormBon_A_H.Text = "A";

            appearance381.BackColor = System.Drawing.Color.Transparent;
            appearance381.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_H.Appearance = appearance381;
            this.ulblFormBon_S_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_H.Location = new System.Drawing.Point(761, 401);
            this.ulblFormBon_S_H.Name = "ulblFormBon_S_H";
            this.ulblFormBon_S_H.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_H.TabIndex = 246;
            this.ulblFormBon_S_H.Text = "S";

            appearance378.BackColor = System.Drawing.Color.Transparent;
            appearance378.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_H.Appearance = appearance378;
            this.ulblFormBon_B_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_H.Location = new System.Drawing.Point(749, 401);
            this.ulblFormBon_B_H.Name = "ulblFormBon_B_H";
            this.ulblFormBon_B_H.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_H.TabIndex = 245;
            this.ulblFormBon_B_H.Text = "B";

            appearance382.BackColor = System.Drawing.Color.Transparent;
            appearance382.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_H.Appearance = appearance382;
            this.ulblFormBon_K_H.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_H.Location = new System.Drawing.Point(737, 401);
            this.ulblFormBon_K_H.Name = "ulblFormBon_K_H";
            this.ulblFormBon_K_H.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_H.TabIndex = 244;
            this.ulblFormBon_K_H.Text = "K";

            appearance383.BackColor = System.Drawing.Color.Transparent;
            appearance383.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_G.Appearance = appearance383;
            this.ulblFormBon_A_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_G.Location = new System.Drawing.Point(773, 381);
            this.ulblFormBon_A_G.Name = "ulblFormBon_A_G";
            this.ulblFormBon_A_G.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_G.TabIndex = 243;
            this.ulblFormBon_A_G.Text = "A";

            appearance385.BackColor = System.Drawing.Color.Transparent;
            appearance385.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_G.Appearance = appearance385;
            this.ulblFormBon_S_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_G.Location = new System.Drawing.Point(761, 381);
            this.ulblFormBon_S_G.Name = "ulblFormBon_S_G";
            this.ulblFormBon_S_G.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_G.TabIndex = 242;
            this.ulblFormBon_S_G.Text = "S";

            appearance386.BackColor = System.Drawing.Color.Transparent;
            appearance386.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_G.Appearance = appearance386;
            this.ulblFormBon_B_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_G.Location = new System.Drawing.Point(749, 381);
            this.ulblFormBon_B_G.Name = "ulblFormBon_B_G";
            this.ulblFormBon_B_G.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_G.TabIndex = 241;
            this.ulblFormBon_B_G.Text = "B";

            appearance337.BackColor = System.Drawing.Color.Transparent;
            appearance337.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_G.Appearance = appearance337;
            this.ulblFormBon_K_G.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_G.Location = new System.Drawing.Point(737, 381);
            this.ulblFormBon_K_G.Name = "ulblFormBon_K_G";
            this.ulblFormBon_K_G.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_G.TabIndex = 240;
            this.ulblFormBon_K_G.Text = "K";

            appearance339.BackColor = System.Drawing.Color.Transparent;
            appearance339.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_F.Appearance = appearance339;
            this.ulblFormBon_A_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_F.Location = new System.Drawing.Point(773, 361);
            this.ulblFormBon_A_F.Name = "ulblFormBon_A_F";
            this.ulblFormBon_A_F.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_F.TabIndex = 239;
            this.ulblFormBon_A_F.Text = "A";

            appearance340.BackColor = System.Drawing.Color.Transparent;
            appearance340.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_F.Appearance = appearance340;
            this.ulblFormBon_S_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_F.Location = new System.Drawing.Point(761, 361);
            this.ulblFormBon_S_F.Name = "ulblFormBon_S_F";
            this.ulblFormBon_S_F.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_F.TabIndex = 238;
            this.ulblFormBon_S_F.Text = "S";

            appearance342.BackColor = System.Drawing.Color.Transparent;
            appearance342.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_F.Appearance = appearance342;
            this.ulblFormBon_B_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_F.Location = new System.Drawing.Point(749, 361);
            this.ulblFormBon_B_F.Name = "ulblFormBon_B_F";
            this.ulblFormBon_B_F.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_F.TabIndex = 237;
            this.ulblFormBon_B_F.Text = "B";

            appearance344.BackColor = System.Drawing.Color.Transparent;
            appearance344.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_F.Appearance = appearance344;
            this.ulblFormBon_K_F.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_F.Location = new System.Drawing.Point(737, 361);
            this.ulblFormBon_K_F.Name = "ulblFormBon_K_F";
            this.ulblFormBon_K_F.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_F.TabIndex = 236;
            this.ulblFormBon_K_F.Text = "K";

            appearance336.BackColor = System.Drawing.Color.Transparent;
            appearance336.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_E.Appearance = appearance336;
            this.ulblFormBon_A_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_E.Location = new System.Drawing.Point(773, 341);
            this.ulblFormBon_A_E.Name = "ulblFormBon_A_E";
            this.ulblFormBon_A_E.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_E.TabIndex = 235;
            this.ulblFormBon_A_E.Text = "A";

            appearance366.BackColor = System.Drawing.Color.Transparent;
            appearance366.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_E.Appearance = appearance366;
            this.ulblFormBon_S_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_E.Location = new System.Drawing.Point(761, 341);
            this.ulblFormBon_S_E.Name = "ulblFormBon_S_E";
            this.ulblFormBon_S_E.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_E.TabIndex = 234;
            this.ulblFormBon_S_E.Text = "S";

            appearance368.BackColor = System.Drawing.Color.Transparent;
            appearance368.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_E.Appearance = appearance368;
            this.ulblFormBon_B_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_E.Location = new System.Drawing.Point(749, 341);
            this.ulblFormBon_B_E.Name = "ulblFormBon_B_E";
            this.ulblFormBon_B_E.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_E.TabIndex = 233;
            this.ulblFormBon_B_E.Text = "B";

            appearance362.BackColor = System.Drawing.Color.Transparent;
            appearance362.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_E.Appearance = appearance362;
            this.ulblFormBon_K_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_E.Location = new System.Drawing.Point(737, 341);
            this.ulblFormBon_K_E.Name = "ulblFormBon_K_E";
            this.ulblFormBon_K_E.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_E.TabIndex = 232;
            this.ulblFormBon_K_E.Text = "K";

            appearance355.BackColor = System.Drawing.Color.Transparent;
            appearance355.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_D.Appearance = appearance355;
            this.ulblFormBon_A_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_D.Location = new System.Drawing.Point(773, 321);
            this.ulblFormBon_A_D.Name = "ulblFormBon_A_D";
            this.ulblFormBon_A_D.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_D.TabIndex = 231;
            this.ulblFormBon_A_D.Text = "A";

            appearance357.BackColor = System.Drawing.Color.Transparent;
            appearance357.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_D.Appearance = appearance357;
            this.ulblFormBon_S_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_D.Location = new System.Drawing.Point(761, 321);
            this.ulblFormBon_S_D.Name = "ulblFormBon_S_D";
            this.ulblFormBon_S_D.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_D.TabIndex = 230;
            this.ulblFormBon_S_D.Text = "S";

            appearance353.BackColor = System.Drawing.Color.Transparent;
            appearance353.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_D.Appearance = appearance353;
            this.ulblFormBon_B_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_D.Location = new System.Drawing.Point(749, 321);
            this.ulblFormBon_B_D.Name = "ulblFormBon_B_D";
            this.ulblFormBon_B_D.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_D.TabIndex = 229;
            this.ulblFormBon_B_D.Text = "B";

            appearance369.BackColor = System.Drawing.Color.Transparent;
            appearance369.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_D.Appearance = appearance369;
            this.ulblFormBon_K_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_D.Location = new System.Drawing.Point(737, 321);
            this.ulblFormBon_K_D.Name = "ulblFormBon_K_D";
            this.ulblFormBon_K_D.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_D.TabIndex = 228;
            this.ulblFormBon_K_D.Text = "K";

            appearance354.BackColor = System.Drawing.Color.Transparent;
            appearance354.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_C.Appearance = appearance354;
            this.ulblFormBon_A_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_C.Location = new System.Drawing.Point(773, 301);
            this.ulblFormBon_A_C.Name = "ulblFormBon_A_C";
            this.ulblFormBon_A_C.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_C.TabIndex = 227;
            this.ulblFormBon_A_C.Text = "A";

            appearance359.BackColor = System.Drawing.Color.Transparent;
            appearance359.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_C.Appearance = appearance359;
            this.ulblFormBon_S_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_C.Location = new System.Drawing.Point(761, 301);
            this.ulblFormBon_S_C.Name = "ulblFormBon_S_C";
            this.ulblFormBon_S_C.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_C.TabIndex = 226;
            this.ulblFormBon_S_C.Text = "S";

            appearance351.BackColor = System.Drawing.Color.Transparent;
            appearance351.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_C.Appearance = appearance351;
            this.ulblFormBon_B_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_C.Location = new System.Drawing.Point(749, 301);
            this.ulblFormBon_B_C.Name = "ulblFormBon_B_C";
            this.ulblFormBon_B_C.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_C.TabIndex = 225;
            this.ulblFormBon_B_C.Text = "B";

            appearance346.BackColor = System.Drawing.Color.Transparent;
            appearance346.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_C.Appearance = appearance346;
            this.ulblFormBon_K_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_C.Location = new System.Drawing.Point(737, 301);
            this.ulblFormBon_K_C.Name = "ulblFormBon_K_C";
            this.ulblFormBon_K_C.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_C.TabIndex = 224;
            this.ulblFormBon_K_C.Text = "K";

            appearance334.BackColor = System.Drawing.Color.Transparent;
            appearance334.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_B.Appearance = appearance334;
            this.ulblFormBon_A_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_B.Location = new System.Drawing.Point(773, 281);
            this.ulblFormBon_A_B.Name = "ulblFormBon_A_B";
            this.ulblFormBon_A_B.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_B.TabIndex = 223;
            this.ulblFormBon_A_B.Text = "A";

            appearance333.BackColor = System.Drawing.Color.Transparent;
            appearance333.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_B.Appearance = appearance333;
            this.ulblFormBon_S_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_B.Location = new System.Drawing.Point(761, 281);
            this.ulblFormBon_S_B.Name = "ulblFormBon_S_B";
            this.ulblFormBon_S_B.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_B.TabIndex = 222;
            this.ulblFormBon_S_B.Text = "S";

            appearance349.BackColor = System.Drawing.Color.Transparent;
            appearance349.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_B.Appearance = appearance349;
            this.ulblFormBon_B_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_B.Location = new System.Drawing.Point(749, 281);
            this.ulblFormBon_B_B.Name = "ulblFormBon_B_B";
            this.ulblFormBon_B_B.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_B.TabIndex = 221;
            this.ulblFormBon_B_B.Text = "B";

            appearance341.BackColor = System.Drawing.Color.Transparent;
            appearance341.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_B.Appearance = appearance341;
            this.ulblFormBon_K_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_B.Location = new System.Drawing.Point(737, 281);
            this.ulblFormBon_K_B.Name = "ulblFormBon_K_B";
            this.ulblFormBon_K_B.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_B.TabIndex = 220;
            this.ulblFormBon_K_B.Text = "K";

            appearance331.BackColor = System.Drawing.Color.Transparent;
            appearance331.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_A_A.Appearance = appearance331;
            this.ulblFormBon_A_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_A_A.Location = new System.Drawing.Point(773, 261);
            this.ulblFormBon_A_A.Name = "ulblFormBon_A_A";
            this.ulblFormBon_A_A.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_A_A.TabIndex = 219;
            this.ulblFormBon_A_A.Text = "A";

            appearance332.BackColor = System.Drawing.Color.Transparent;
            appearance332.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_S_A.Appearance = appearance332;
            this.ulblFormBon_S_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_S_A.Location = new System.Drawing.Point(761, 261);
            this.ulblFormBon_S_A.Name = "ulblFormBon_S_A";
            this.ulblFormBon_S_A.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_S_A.TabIndex = 218;
            this.ulblFormBon_S_A.Text = "S";

            appearance330.BackColor = System.Drawing.Color.Transparent;
            appearance330.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_B_A.Appearance = appearance330;
            this.ulblFormBon_B_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_B_A.Location = new System.Drawing.Point(749, 261);
            this.ulblFormBon_B_A.Name = "ulblFormBon_B_A";
            this.ulblFormBon_B_A.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_B_A.TabIndex = 1;
            this.ulblFormBon_B_A.Text = "B";

            appearance329.BackColor = System.Drawing.Color.Transparent;
            appearance329.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblFormBon_K_A.Appearance = appearance329;
            this.ulblFormBon_K_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblFormBon_K_A.Location = new System.Drawing.Point(737, 261);
            this.ulblFormBon_K_A.Name = "ulblFormBon_K_A";
            this.ulblFormBon_K_A.Size = new System.Drawing.Size(12, 16);
            this.ulblFormBon_K_A.TabIndex = 0;
            this.ulblFormBon_K_A.Text = "K";
            //
            // tbFormDruckerBon_A
            //
            this.tbFormDruckerBon_A.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerBon_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerBon_A.Location = new System.Drawing.Point(222, 256);
            this.tbFormDruckerBon_A.MaxLength = 60;
            this.tbFormDruckerBon_A.Name = "tbFormDruckerBon_A";
            this.tbFormDruckerBon_A.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerBon_A.TabIndex = 97;
            this.tbFormDruckerBon_A.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerBon_A.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerBon_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerBon_A.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerBon_A.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerBon_A.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerBon_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // tbFormDruckerFass
            //
            this.tbFormDruckerFass.BackColor = System.Drawing.Color.OldLace;
            this.tbFormDruckerFass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormDruckerFass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormDruckerFass.Location = new System.Drawing.Point(222, 230);
            this.tbFormDruckerFass.MaxLength = 60;
            this.tbFormDruckerFass.Name = "tbFormDruckerFass";
            this.tbFormDruckerFass.Size = new System.Drawing.Size(100, 20);
            this.tbFormDruckerFass.TabIndex = 92;
            this.tbFormDruckerFass.DoubleClick += new System.EventHandler(this.tbFormDrucker_DoubleClick);
            this.tbFormDruckerFass.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormDruckerFass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormDruckerFass.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormDruckerFass.MouseLeave += new System.EventHandler(this.tbFormDrucker_MouseLeave);
            this.tbFormDruckerFass.MouseHover += new System.EventHandler(this.tbFormDrucker_MouseHover);
            this.tbFormDruckerFass.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

            appearance327.BackColor = System.Drawing.Color.Transparent;
            appearance327.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel127.Appearance = appearance327;
            this.ultraLabel127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel127.Location = new System.Drawing.Point(451, 203);
            this.ultraLabel127.Name = "ultraLabel127";
            this.ultraLabel127.Size = new System.Drawing.Size(334, 52);
            this.ultraLabel127.TabIndex = 185;
            this.ultraLabel127.Text = resources.GetString("ultraLabel127.Text");
            //
            // tbFormKommBon_A
            //
            this.tbFormKommBon_A.BackColor = System.Drawing.SystemColors.Window;
            this.tbFormKommBon_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFormKommBon_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbFormKommBon_A.Location = new System.Drawing.Point(354, 256);
            this.tbFormKommBon_A.MaxLength = 60;
            this.tbFormKommBon_A.Name = "tbFormKommBon_A";
            this.tbFormKommBon_A.Size = new System.Drawing.Size(96, 20);
            this.tbFormKommBon_A.TabIndex = 101;
            this.tbFormKommBon_A.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFormKommBon_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFormKommBon_A.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFormKommBon_A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);

            appearance325.BackColor = System.Drawing.Color.Transparent;
            appearance325.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel103.Appearance = appearance325;
            this.ultraLabel103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel103.Location = new System.Drawing.Point(361, 241);
            this.ultraLabel103.Name = "ultraLabel103";
            this.ultraLabel103.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel103.TabIndex = 99;
            this.ultraLabel103.Text = "Kommentar";
            //
            // uceFormTerminaljournal
            //
            appearance388.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormTerminaljournal.Appearance = appearance388;
            this.uceFormTerminaljournal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceFormTerminaljournal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceFormTerminaljournal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance387.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormTerminaljournal.ItemAppearance = appearance387;
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "1";
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "2";
            valueListItem7.DataValue = 3;
            valueListItem7.DisplayText = "3";
            valueListItem8.DataValue = 4;
            valueListItem8.DisplayText = "4";
            this.uceFormTerminaljournal.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.uceFormTerminaljournal.Location = new System.Drawing.Point(526, 520);
            this.uceFormTerminaljournal.MaxDropDownItems = 20;
            this.uceFormTerminaljournal.Name = "uceFormTerminaljournal";
            this.uceFormTerminaljournal.Size = new System.Drawing.Size(40, 21);
            this.uceFormTerminaljournal.TabIndex = 199;
            //
            // uceFormBonSondertische
            //
            appearance389.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormBonSondertische.Appearance = appearance389;
            this.uceFormBonSondertische.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceFormBonSondertische.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceFormBonSondertische.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance376.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormBonSondertische.ItemAppearance = appearance376;
            valueListItem1.DataValue = "";
            valueListItem2.DataValue = "A";
            valueListItem2.DisplayText = "A";
            valueListItem3.DataValue = "B";
            valueListItem3.DisplayText = "B";
            valueListItem4.DataValue = "C";
            valueListItem4.DisplayText = "C";
            valueListItem12.DataValue = "D";
            valueListItem12.DisplayText = "D";
            valueListItem13.DataValue = "E";
            valueListItem13.DisplayText = "E";
            valueListItem14.DataValue = "F";
            valueListItem14.DisplayText = "F";
            valueListItem15.DataValue = "G";
            valueListItem15.DisplayText = "G";
            valueListItem16.DataValue = "H";
            valueListItem16.DisplayText = "H";
            this.uceFormBonSondertische.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.uceFormBonSondertische.Location = new System.Drawing.Point(282, 520);
            this.uceFormBonSondertische.MaxDropDownItems = 20;
            this.uceFormBonSondertische.Name = "uceFormBonSondertische";
            this.uceFormBonSondertische.Size = new System.Drawing.Size(40, 21);
            this.uceFormBonSondertische.TabIndex = 197;
            //
            // uceFormBonStornoGenerell
            //
            appearance390.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormBonStornoGenerell.Appearance = appearance390;
            this.uceFormBonStornoGenerell.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceFormBonStornoGenerell.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceFormBonStornoGenerell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance377.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormBonStornoGenerell.ItemAppearance = appearance377;
            valueListItem173.DataValue = "";
            valueListItem174.DataValue = "A";
            valueListItem174.DisplayText = "A";
            valueListItem175.DataValue = "B";
            valueListItem175.DisplayText = "B";
            valueListItem176.DataValue = "C";
            valueListItem176.DisplayText = "C";
            valueListItem177.DataValue = "D";
            valueListItem177.DisplayText = "D";
            valueListItem178.DataValue = "E";
            valueListItem178.DisplayText = "E";
            valueListItem179.DataValue = "F";
            valueListItem179.DisplayText = "F";
            valueListItem180.DataValue = "G";
            valueListItem180.DisplayText = "G";
            valueListItem181.DataValue = "H";
            valueListItem181.DisplayText = "H";
            this.uceFormBonStornoGenerell.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem173,
            valueListItem174,
            valueListItem175,
            valueListItem176,
            valueListItem177,
            valueListItem178,
            valueListItem179,
            valueListItem180,
            valueListItem181});
            this.uceFormBonStornoGenerell.Location = new System.Drawing.Point(282, 564);
            this.uceFormBonStornoGenerell.MaxDropDownItems = 20;
            this.uceFormBonStornoGenerell.Name = "uceFormBonStornoGenerell";
            this.uceFormBonStornoGenerell.Size = new System.Drawing.Size(40, 21);
            this.uceFormBonStornoGenerell.TabIndex = 205;
            //
            // uceFormBonStornoArtikelOhneBon
            //
            appearance391.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormBonStornoArtikelOhneBon.Appearance = appearance391;
            this.uceFormBonStornoArtikelOhneBon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceFormBonStornoArtikelOhneBon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceFormBonStornoArtikelOhneBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance149.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceFormBonStornoArtikelOhneBon.ItemAppearance = appearance149;
            valueListItem271.DataValue = "";
            valueListItem272.DataValue = "A";
            valueListItem272.DisplayText = "A";
            valueListItem273.DataValue = "B";
            valueListItem273.DisplayText = "B";
            valueListItem274.DataValue = "C";
            valueListItem274.DisplayText = "C";
            valueListItem275.DataValue = "D";
            valueListItem275.DisplayText = "D";
            valueListItem276.DataValue = "E";
            valueListItem276.DisplayText = "E";
            valueListItem277.DataValue = "F";
            valueListItem277.DisplayText = "F";
            valueListItem278.DataValue = "G";
            valueListItem278.DisplayText = "G";
            valueListItem279.DataValue = "H";
            valueListItem279.DisplayText = "H";
            this.uceFormBonStornoArtikelOhneBon.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem271,
            valueListItem272,
            valueListItem273,
            valueListItem274,
            valueListItem275,
            valueListItem276,
            valueListItem277,
            valueListItem278,
            valueListItem279});
            this.uceFormBonStornoArtikelOhneBon.Location = new System.Drawing.Point(282, 542);
            this.uceFormBonStornoArtikelOhneBon.MaxDropDownItems = 20;
            this.uceFormBonStornoArtikelOhneBon.Name = "uceFormBonStornoArtikelOhneBon";
            this.uceFormBonStornoArtikelOhneBon.Size = new System.Drawing.Size(40, 21);
            this.uceFormBonStornoArtikelOhneBon.TabIndex = 201;
            //
            // ucbFormKDispNurGang1sofort
            //
            appearance156.BackColor = System.Drawing.Color.Transparent;
            appearance156.BackColor2 = System.Drawing.Color.Transparent;
            appearance156.FontData.BoldAsString = "False";
            appearance156.FontData.SizeInPoints = 8F;
            appearance156.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFormKDispNurGang1sofort.Appearance = appearance156;
            this.ucbFormKDispNurGang1sofort.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
