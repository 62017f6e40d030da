namespace OBVARO
{
	partial class formOBVAROfarben
	{
		private System.ComponentModel.IContainer components = null;
		
		private System.Windows.Forms.TextBox tbUgSpace;
		private System.Windows.Forms.TextBox tbUg0;
		private System.Windows.Forms.TextBox tbUg1;
		private System.Windows.Forms.TextBox tbUg2;
		private System.Windows.Forms.TextBox tbUg3;
		private System.Windows.Forms.TextBox tbUg4;
		private System.Windows.Forms.TextBox tbUg5;
		private System.Windows.Forms.TextBox tbUg6;
		private System.Windows.Forms.TextBox tbUg7;
		private System.Windows.Forms.TextBox tbUg8;
		private System.Windows.Forms.TextBox tbUg9;
		private System.Windows.Forms.TextBox tbUgA;
		private System.Windows.Forms.TextBox tbUgB;
		private System.Windows.Forms.TextBox tbUgC;
		private System.Windows.Forms.TextBox tbUgD;
		private System.Windows.Forms.TextBox tbUgE;
		private System.Windows.Forms.TextBox tbUgF;
		private System.Windows.Forms.TextBox tbUgG;
		private System.Windows.Forms.TextBox tbUgH;
		private System.Windows.Forms.TextBox tbUgI;
		private System.Windows.Forms.TextBox tbKarten;
		private System.Windows.Forms.TextBox tbBeilagen;
		private System.Windows.Forms.TextBox tbUgW;
		private System.Windows.Forms.TextBox tbUgJ;
		private System.Windows.Forms.TextBox tbUgK;
		private System.Windows.Forms.TextBox tbUgL;
		private System.Windows.Forms.TextBox tbUgM;
		private System.Windows.Forms.TextBox tbUgN;
		private System.Windows.Forms.TextBox tbUgO;
		private System.Windows.Forms.TextBox tbUgP;
		private System.Windows.Forms.TextBox tbUgQ;
		private System.Windows.Forms.TextBox tbUgR;
		private System.Windows.Forms.TextBox tbUgS;
		private System.Windows.Forms.TextBox tbUgT;
		private System.Windows.Forms.TextBox tbUgU;
		private System.Windows.Forms.TextBox tbUgV;
		private System.Windows.Forms.TextBox tbUgX;
		private System.Windows.Forms.TextBox tbUgY;
		private System.Windows.Forms.TextBox tbUgZ;
		private System.Windows.Forms.RadioButton rbBlue;
		private System.Windows.Forms.RadioButton rbCyan;
		private System.Windows.Forms.RadioButton rbGray;
		private System.Windows.Forms.RadioButton rbGreen;
		private System.Windows.Forms.RadioButton rbDarkMagenta;
		private System.Windows.Forms.RadioButton rbRed;
		private System.Windows.Forms.RadioButton rbYellow;
		private System.Windows.Forms.RadioButton rbBlack;
		private System.Windows.Forms.RadioButton rbBrown;
		private System.Windows.Forms.RadioButton rbLightBlue;
		private System.Windows.Forms.RadioButton rbLightCyan;
		private System.Windows.Forms.RadioButton rbLightGray;
		private System.Windows.Forms.RadioButton rbLightGreen;
		private System.Windows.Forms.RadioButton rbMagenta;
		private System.Windows.Forms.RadioButton rbLightCoral;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnAbbrechen;
		private System.Windows.Forms.Button btnSchliessen;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.tbUgSpace = new System.Windows.Forms.TextBox();
			this.tbUg0 = new System.Windows.Forms.TextBox();
			this.tbUg1 = new System.Windows.Forms.TextBox();
			this.tbUg2 = new System.Windows.Forms.TextBox();
			this.tbUg3 = new System.Windows.Forms.TextBox();
			this.tbUg4 = new System.Windows.Forms.TextBox();
			this.tbUg5 = new System.Windows.Forms.TextBox();
			this.tbUg6 = new System.Windows.Forms.TextBox();
			this.tbUg7 = new System.Windows.Forms.TextBox();
			this.tbUg8 = new System.Windows.Forms.TextBox();
			this.tbUg9 = new System.Windows.Forms.TextBox();
			this.tbUgA = new System.Windows.Forms.TextBox();
			this.tbUgB = new System.Windows.Forms.TextBox();
			this.tbUgC = new System.Windows.Forms.TextBox();
			this.tbUgD = new System.Windows.Forms.TextBox();
			this.tbUgE = new System.Windows.Forms.TextBox();
			this.tbUgF = new System.Windows.Forms.TextBox();
			this.tbUgG = new System.Windows.Forms.TextBox();
			this.tbUgH = new System.Windows.Forms.TextBox();
			this.tbUgI = new System.Windows.Forms.TextBox();
			this.tbKarten = new System.Windows.Forms.TextBox();
			this.tbBeilagen = new System.Windows.Forms.TextBox();
			this.tbUgW = new System.Windows.Forms.TextBox();
			this.tbUgJ = new System.Windows.Forms.TextBox();
			this.tbUgK = new System.Windows.Forms.TextBox();
			this.tbUgL = new System.Windows.Forms.TextBox();
			this.tbUgM = new System.Windows.Forms.TextBox();
			this.tbUgN = new System.Windows.Forms.TextBox();
			this.tbUgO = new System.Windows.Forms.TextBox();
			this.tbUgP = new System.Windows.Forms.TextBox();
			this.tbUgQ = new System.Windows.Forms.TextBox();
			this.tbUgR = new System.Windows.Forms.TextBox();
			this.tbUgS = new System.Windows.Forms.TextBox();
			this.tbUgT = new System.Windows.Forms.TextBox();
			this.tbUgU = new System.Windows.Forms.TextBox();
			this.tbUgV = new System.Windows.Forms.TextBox();
			this.tbUgX = new System.Windows.Forms.TextBox();
			this.tbUgY = new System.Windows.Forms.TextBox();
			this.tbUgZ = new System.Windows.Forms.TextBox();
			this.rbBlue = new System.Windows.Forms.RadioButton();
			this.rbCyan = new System.Windows.Forms.RadioButton();
			this.rbGray = new System.Windows.Forms.RadioButton();
			this.rbGreen = new System.Windows.Forms.RadioButton();
			this.rbDarkMagenta = new System.Windows.Forms.RadioButton();
			this.rbRed = new System.Windows.Forms.RadioButton();
			this.rbYellow = new System.Windows.Forms.RadioButton();
			this.rbBlack = new System.Windows.Forms.RadioButton();
			this.rbBrown = new System.Windows.Forms.RadioButton();
			this.rbLightBlue = new System.Windows.Forms.RadioButton();
			this.rbLightCyan = new System.Windows.Forms.RadioButton();
			this.rbLightGray = new System.Windows.Forms.RadioButton();
			this.rbLightGreen = new System.Windows.Forms.RadioButton();
			this.rbMagenta = new System.Windows.Forms.RadioButton();
			this.rbLightCoral = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.btnSchliessen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbUgSpace
			// 
			this.tbUgSpace.BackColor = System.Drawing.Color.Yellow;
			this.tbUgSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgSpace.Location = new System.Drawing.Point(59, 41);
			this.tbUgSpace.Name = "tbUgSpace";
			this.tbUgSpace.ReadOnly = true;
			this.tbUgSpace.Size = new System.Drawing.Size(160, 22);
			this.tbUgSpace.TabIndex = 1;
			this.tbUgSpace.Text = "Untergruppe Space";
			this.tbUgSpace.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg0
			// 
			this.tbUg0.BackColor = System.Drawing.Color.Yellow;
			this.tbUg0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg0.Location = new System.Drawing.Point(59, 69);
			this.tbUg0.Name = "tbUg0";
			this.tbUg0.ReadOnly = true;
			this.tbUg0.Size = new System.Drawing.Size(160, 22);
			this.tbUg0.TabIndex = 2;
			this.tbUg0.Text = "Untergruppe 0";
			this.tbUg0.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg1
			// 
			this.tbUg1.BackColor = System.Drawing.Color.Yellow;
			this.tbUg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg1.Location = new System.Drawing.Point(59, 97);
			this.tbUg1.Name = "tbUg1";
			this.tbUg1.ReadOnly = true;
			this.tbUg1.Size = new System.Drawing.Size(160, 22);
			this.tbUg1.TabIndex = 3;
			this.tbUg1.Text = "Untergruppe 1";
			this.tbUg1.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg2
			// 
			this.tbUg2.BackColor = System.Drawing.Color.Yellow;
			this.tbUg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg2.Location = new System.Drawing.Point(59, 125);
			this.tbUg2.Name = "tbUg2";
			this.tbUg2.ReadOnly = true;
			this.tbUg2.Size = new System.Drawing.Size(160, 22);
			this.tbUg2.TabIndex = 4;
			this.tbUg2.Text = "Untergruppe 2";
			this.tbUg2.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg3
			// 
			this.tbUg3.BackColor = System.Drawing.Color.Yellow;
			this.tbUg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg3.Location = new System.Drawing.Point(59, 153);
			this.tbUg3.Name = "tbUg3";
			this.tbUg3.ReadOnly = true;
			this.tbUg3.Size = new System.Drawing.Size(160, 22);
			this.tbUg3.TabIndex = 5;
			this.tbUg3.Text = "Untergruppe 3";
			this.tbUg3.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg4
			// 
			this.tbUg4.BackColor = System.Drawing.Color.Yellow;
			this.tbUg4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg4.Location = new System.Drawing.Point(59, 181);
			this.tbUg4.Name = "tbUg4";
			this.tbUg4.ReadOnly = true;
			this.tbUg4.Size = new System.Drawing.Size(160, 22);
			this.tbUg4.TabIndex = 6;
			this.tbUg4.Text = "Untergruppe 4";
			this.tbUg4.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg5
			// 
			this.tbUg5.BackColor = System.Drawing.Color.Yellow;
			this.tbUg5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg5.Location = new System.Drawing.Point(59, 209);
			this.tbUg5.Name = "tbUg5";
			this.tbUg5.ReadOnly = true;
			this.tbUg5.Size = new System.Drawing.Size(160, 22);
			this.tbUg5.TabIndex = 7;
			this.tbUg5.Text = "Untergruppe 5";
			this.tbUg5.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg6
			// 
			this.tbUg6.BackColor = System.Drawing.Color.Yellow;
			this.tbUg6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg6.Location = new System.Drawing.Point(59, 237);
			this.tbUg6.Name = "tbUg6";
			this.tbUg6.ReadOnly = true;
			this.tbUg6.Size = new System.Drawing.Size(160, 22);
			this.tbUg6.TabIndex = 8;
			this.tbUg6.Text = "Untergruppe 6";
			this.tbUg6.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg7
			// 
			this.tbUg7.BackColor = System.Drawing.Color.Yellow;
			this.tbUg7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg7.Location = new System.Drawing.Point(59, 265);
			this.tbUg7.Name = "tbUg7";
			this.tbUg7.ReadOnly = true;
			this.tbUg7.Size = new System.Drawing.Size(160, 22);
			this.tbUg7.TabIndex = 9;
			this.tbUg7.Text = "Untergruppe 7";
			this.tbUg7.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg8
			// 
			this.tbUg8.BackColor = System.Drawing.Color.Yellow;
			this.tbUg8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg8.Location = new System.Drawing.Point(59, 293);
			this.tbUg8.Name = "tbUg8";
			this.tbUg8.ReadOnly = true;
			this.tbUg8.Size = new System.Drawing.Size(160, 22);
			this.tbUg8.TabIndex = 10;
			this.tbUg8.Text = "Untergruppe 8";
			this.tbUg8.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUg9
			// 
			this.tbUg9.BackColor = System.Drawing.Color.Yellow;
			this.tbUg9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUg9.Location = new System.Drawing.Point(59, 321);
			this.tbUg9.Name = "tbUg9";
			this.tbUg9.ReadOnly = true;
			this.tbUg9.Size = new System.Drawing.Size(160, 22);
			this.tbUg9.TabIndex = 11;
			this.tbUg9.Text = "Untergruppe 9";
			this.tbUg9.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgA
			// 
			this.tbUgA.BackColor = System.Drawing.Color.Yellow;
			this.tbUgA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgA.Location = new System.Drawing.Point(59, 349);
			this.tbUgA.Name = "tbUgA";
			this.tbUgA.ReadOnly = true;
			this.tbUgA.Size = new System.Drawing.Size(160, 22);
			this.tbUgA.TabIndex = 12;
			this.tbUgA.Text = "Untergruppe A";
			this.tbUgA.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgB
			// 
			this.tbUgB.BackColor = System.Drawing.Color.Yellow;
			this.tbUgB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgB.Location = new System.Drawing.Point(59, 377);
			this.tbUgB.Name = "tbUgB";
			this.tbUgB.ReadOnly = true;
			this.tbUgB.Size = new System.Drawing.Size(160, 22);
			this.tbUgB.TabIndex = 13;
			this.tbUgB.Text = "Untergruppe B";
			this.tbUgB.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgC
			// 
			this.tbUgC.BackColor = System.Drawing.Color.Yellow;
			this.tbUgC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgC.Location = new System.Drawing.Point(59, 405);
			this.tbUgC.Name = "tbUgC";
			this.tbUgC.ReadOnly = true;
			this.tbUgC.Size = new System.Drawing.Size(160, 22);
			this.tbUgC.TabIndex = 14;
			this.tbUgC.Text = "Untergruppe C";
			this.tbUgC.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgD
			// 
			this.tbUgD.BackColor = System.Drawing.Color.Yellow;
			this.tbUgD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgD.Location = new System.Drawing.Point(59, 433);
			this.tbUgD.Name = "tbUgD";
			this.tbUgD.ReadOnly = true;
			this.tbUgD.Size = new System.Drawing.Size(160, 22);
			this.tbUgD.TabIndex = 15;
			this.tbUgD.Text = "Untergruppe D";
			this.tbUgD.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgE
			// 
			this.tbUgE.BackColor = System.Drawing.Color.Yellow;
			this.tbUgE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgE.Location = new System.Drawing.Point(59, 461);
			this.tbUgE.Name = "tbUgE";
			this.tbUgE.ReadOnly = true;
			this.tbUgE.Size = new System.Drawing.Size(160, 22);
			this.tbUgE.TabIndex = 16;
			this.tbUgE.Text = "Untergruppe E";
			this.tbUgE.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgF
			// 
			this.tbUgF.BackColor = System.Drawing.Color.Yellow;
			this.tbUgF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgF.Location = new System.Drawing.Point(59, 489);
			this.tbUgF.Name = "tbUgF";
			this.tbUgF.ReadOnly = true;
			this.tbUgF.Size = new System.Drawing.Size(160, 22);
			this.tbUgF.TabIndex = 17;
			this.tbUgF.Text = "Untergruppe F";
			this.tbUgF.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgG
			// 
			this.tbUgG.BackColor = System.Drawing.Color.Yellow;
			this.tbUgG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgG.Location = new System.Drawing.Point(59, 517);
			this.tbUgG.Name = "tbUgG";
			this.tbUgG.ReadOnly = true;
			this.tbUgG.Size = new System.Drawing.Size(160, 22);
			this.tbUgG.TabIndex = 18;
			this.tbUgG.Text = "Untergruppe G";
			this.tbUgG.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgH
			// 
			this.tbUgH.BackColor = System.Drawing.Color.Yellow;
			this.tbUgH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgH.Location = new System.Drawing.Point(59, 545);
			this.tbUgH.Name = "tbUgH";
			this.tbUgH.ReadOnly = true;
			this.tbUgH.Size = new System.Drawing.Size(160, 22);
			this.tbUgH.TabIndex = 19;
			this.tbUgH.Text = "Untergruppe H";
			this.tbUgH.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgI
			// 
			this.tbUgI.BackColor = System.Drawing.Color.Yellow;
			this.tbUgI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgI.Location = new System.Drawing.Point(239, 69);
			this.tbUgI.Name = "tbUgI";
			this.tbUgI.ReadOnly = true;
			this.tbUgI.Size = new System.Drawing.Size(160, 22);
			this.tbUgI.TabIndex = 20;
			this.tbUgI.Text = "Untergruppe I";
			this.tbUgI.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbKarten
			// 
			this.tbKarten.BackColor = System.Drawing.Color.Yellow;
			this.tbKarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbKarten.Location = new System.Drawing.Point(59, 595);
			this.tbKarten.Name = "tbKarten";
			this.tbKarten.ReadOnly = true;
			this.tbKarten.Size = new System.Drawing.Size(160, 22);
			this.tbKarten.TabIndex = 38;
			this.tbKarten.Text = "Karten";
			this.tbKarten.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbBeilagen
			// 
			this.tbBeilagen.BackColor = System.Drawing.Color.Yellow;
			this.tbBeilagen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBeilagen.Location = new System.Drawing.Point(239, 595);
			this.tbBeilagen.Name = "tbBeilagen";
			this.tbBeilagen.ReadOnly = true;
			this.tbBeilagen.Size = new System.Drawing.Size(160, 22);
			this.tbBeilagen.TabIndex = 39;
			this.tbBeilagen.Text = "Zwingende Beilagen";
			this.tbBeilagen.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgW
			// 
			this.tbUgW.BackColor = System.Drawing.Color.Yellow;
			this.tbUgW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgW.Location = new System.Drawing.Point(239, 461);
			this.tbUgW.Name = "tbUgW";
			this.tbUgW.ReadOnly = true;
			this.tbUgW.Size = new System.Drawing.Size(160, 22);
			this.tbUgW.TabIndex = 34;
			this.tbUgW.Text = "Untergruppe W";
			this.tbUgW.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgJ
			// 
			this.tbUgJ.BackColor = System.Drawing.Color.Yellow;
			this.tbUgJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgJ.Location = new System.Drawing.Point(239, 97);
			this.tbUgJ.Name = "tbUgJ";
			this.tbUgJ.ReadOnly = true;
			this.tbUgJ.Size = new System.Drawing.Size(160, 22);
			this.tbUgJ.TabIndex = 21;
			this.tbUgJ.Text = "Untergruppe J";
			this.tbUgJ.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgK
			// 
			this.tbUgK.BackColor = System.Drawing.Color.Yellow;
			this.tbUgK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgK.Location = new System.Drawing.Point(239, 125);
			this.tbUgK.Name = "tbUgK";
			this.tbUgK.ReadOnly = true;
			this.tbUgK.Size = new System.Drawing.Size(160, 22);
			this.tbUgK.TabIndex = 22;
			this.tbUgK.Text = "Untergruppe K";
			this.tbUgK.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgL
			// 
			this.tbUgL.BackColor = System.Drawing.Color.Yellow;
			this.tbUgL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgL.Location = new System.Drawing.Point(239, 153);
			this.tbUgL.Name = "tbUgL";
			this.tbUgL.ReadOnly = true;
			this.tbUgL.Size = new System.Drawing.Size(160, 22);
			this.tbUgL.TabIndex = 23;
			this.tbUgL.Text = "Untergruppe L";
			this.tbUgL.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgM
			// 
			this.tbUgM.BackColor = System.Drawing.Color.Yellow;
			this.tbUgM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgM.Location = new System.Drawing.Point(239, 181);
			this.tbUgM.Name = "tbUgM";
			this.tbUgM.ReadOnly = true;
			this.tbUgM.Size = new System.Drawing.Size(160, 22);
			this.tbUgM.TabIndex = 24;
			this.tbUgM.Text = "Untergruppe M";
			this.tbUgM.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgN
			// 
			this.tbUgN.BackColor = System.Drawing.Color.Yellow;
			this.tbUgN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgN.Location = new System.Drawing.Point(239, 209);
			this.tbUgN.Name = "tbUgN";
			this.tbUgN.ReadOnly = true;
			this.tbUgN.Size = new System.Drawing.Size(160, 22);
			this.tbUgN.TabIndex = 25;
			this.tbUgN.Text = "Untergruppe N";
			this.tbUgN.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgO
			// 
			this.tbUgO.BackColor = System.Drawing.Color.Yellow;
			this.tbUgO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgO.Location = new System.Drawing.Point(239, 237);
			this.tbUgO.Name = "tbUgO";
			this.tbUgO.ReadOnly = true;
			this.tbUgO.Size = new System.Drawing.Size(160, 22);
			this.tbUgO.TabIndex = 26;
			this.tbUgO.Text = "Untergruppe O";
			this.tbUgO.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgP
			// 
			this.tbUgP.BackColor = System.Drawing.Color.Yellow;
			this.tbUgP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgP.Location = new System.Drawing.Point(239, 265);
			this.tbUgP.Name = "tbUgP";
			this.tbUgP.ReadOnly = true;
			this.tbUgP.Size = new System.Drawing.Size(160, 22);
			this.tbUgP.TabIndex = 27;
			this.tbUgP.Text = "Untergruppe P";
			this.tbUgP.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgQ
			// 
			this.tbUgQ.BackColor = System.Drawing.Color.Yellow;
			this.tbUgQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgQ.Location = new System.Drawing.Point(239, 293);
			this.tbUgQ.Name = "tbUgQ";
			this.tbUgQ.ReadOnly = true;
			this.tbUgQ.Size = new System.Drawing.Size(160, 22);
			this.tbUgQ.TabIndex = 28;
			this.tbUgQ.Text = "Untergruppe Q";
			this.tbUgQ.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgR
			// 
			this.tbUgR.BackColor = System.Drawing.Color.Yellow;
			this.tbUgR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgR.Location = new System.Drawing.Point(239, 321);
			this.tbUgR.Name = "tbUgR";
			this.tbUgR.ReadOnly = true;
			this.tbUgR.Size = new System.Drawing.Size(160, 22);
			this.tbUgR.TabIndex = 29;
			this.tbUgR.Text = "Untergruppe R";
			this.tbUgR.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgS
			// 
			this.tbUgS.BackColor = System.Drawing.Color.Yellow;
			this.tbUgS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgS.Location = new System.Drawing.Point(239, 349);
			this.tbUgS.Name = "tbUgS";
			this.tbUgS.ReadOnly = true;
			this.tbUgS.Size = new System.Drawing.Size(160, 22);
			this.tbUgS.TabIndex = 30;
			this.tbUgS.Text = "Untergruppe S";
			this.tbUgS.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgT
			// 
			this.tbUgT.BackColor = System.Drawing.Color.Yellow;
			this.tbUgT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgT.Location = new System.Drawing.Point(239, 377);
			this.tbUgT.Name = "tbUgT";
			this.tbUgT.ReadOnly = true;
			this.tbUgT.Size = new System.Drawing.Size(160, 22);
			this.tbUgT.TabIndex = 31;
			this.tbUgT.Text = "Untergruppe T";
			this.tbUgT.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgU
			// 
			this.tbUgU.BackColor = System.Drawing.Color.Yellow;
			this.tbUgU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgU.Location = new System.Drawing.Point(239, 405);
			this.tbUgU.Name = "tbUgU";
			this.tbUgU.ReadOnly = true;
			this.tbUgU.Size = new System.Drawing.Size(160, 22);
			this.tbUgU.TabIndex = 32;
			this.tbUgU.Text = "Untergruppe U";
			this.tbUgU.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgV
			// 
			this.tbUgV.BackColor = System.Drawing.Color.Yellow;
			this.tbUgV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgV.Location = new System.Drawing.Point(239, 433);
			this.tbUgV.Name = "tbUgV";
			this.tbUgV.ReadOnly = true;
			this.tbUgV.Size = new System.Drawing.Size(160, 22);
			this.tbUgV.TabIndex = 33;
			this.tbUgV.Text = "Untergruppe V";
			this.tbUgV.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgX
			// 
			this.tbUgX.BackColor = System.Drawing.Color.Yellow;
			this.tbUgX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgX.Location = new System.Drawing.Point(239, 489);
			this.tbUgX.Name = "tbUgX";
			this.tbUgX.ReadOnly = true;
			this.tbUgX.Size = new System.Drawing.Size(160, 22);
			this.tbUgX.TabIndex = 35;
			this.tbUgX.Text = "Untergruppe X";
			this.tbUgX.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgY
			// 
			this.tbUgY.BackColor = System.Drawing.Color.Yellow;
			this.tbUgY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgY.Location = new System.Drawing.Point(239, 517);
			this.tbUgY.Name = "tbUgY";
			this.tbUgY.ReadOnly = true;
			this.tbUgY.Size = new System.Drawing.Size(160, 22);
			this.tbUgY.TabIndex = 36;
			this.tbUgY.Text = "Untergruppe Y";
			this.tbUgY.Click += new System.EventHandler(this.tb_Click);
			// 
			// tbUgZ
			// 
			this.tbUgZ.BackColor = System.Drawing.Color.Yellow;
			this.tbUgZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUgZ.Location = new System.Drawing.Point(239, 545);
			this.tbUgZ.Name = "tbUgZ";
			this.tbUgZ.ReadOnly = true;
			this.tbUgZ.Size = new System.Drawing.Size(160, 22);
			this.tbUgZ.TabIndex = 37;
			this.tbUgZ.Text = "Untergruppe Z";
			this.tbUgZ.Click += new System.EventHandler(this.tb_Click);
			// 
			// rbBlue
			// 
			this.rbBlue.AutoSize = true;
			this.rbBlue.BackColor = System.Drawing.Color.DarkBlue;
			this.rbBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbBlue.ForeColor = System.Drawing.Color.White;
			this.rbBlue.Location = new System.Drawing.Point(459, 69);
			this.rbBlue.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbBlue.Name = "rbBlue";
			this.rbBlue.Size = new System.Drawing.Size(130, 20);
			this.rbBlue.TabIndex = 40;
			this.rbBlue.TabStop = true;
			this.rbBlue.Text = "DarkBlue";
			this.rbBlue.UseVisualStyleBackColor = false;
			this.rbBlue.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbCyan
			// 
			this.rbCyan.AutoSize = true;
			this.rbCyan.BackColor = System.Drawing.Color.DarkCyan;
			this.rbCyan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbCyan.ForeColor = System.Drawing.Color.White;
			this.rbCyan.Location = new System.Drawing.Point(459, 125);
			this.rbCyan.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbCyan.Name = "rbCyan";
			this.rbCyan.Size = new System.Drawing.Size(130, 20);
			this.rbCyan.TabIndex = 42;
			this.rbCyan.TabStop = true;
			this.rbCyan.Text = "DarkCyan";
			this.rbCyan.UseVisualStyleBackColor = false;
			this.rbCyan.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbGray
			// 
			this.rbGray.AutoSize = true;
			this.rbGray.BackColor = System.Drawing.Color.LightGray;
			this.rbGray.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbGray.ForeColor = System.Drawing.Color.Black;
			this.rbGray.Location = new System.Drawing.Point(459, 405);
			this.rbGray.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbGray.Name = "rbGray";
			this.rbGray.Size = new System.Drawing.Size(130, 20);
			this.rbGray.TabIndex = 52;
			this.rbGray.TabStop = true;
			this.rbGray.Text = "LightGray";
			this.rbGray.UseVisualStyleBackColor = false;
			this.rbGray.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbGreen
			// 
			this.rbGreen.AutoSize = true;
			this.rbGreen.BackColor = System.Drawing.Color.DarkGreen;
			this.rbGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbGreen.ForeColor = System.Drawing.Color.White;
			this.rbGreen.Location = new System.Drawing.Point(459, 293);
			this.rbGreen.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbGreen.Name = "rbGreen";
			this.rbGreen.Size = new System.Drawing.Size(130, 20);
			this.rbGreen.TabIndex = 48;
			this.rbGreen.TabStop = true;
			this.rbGreen.Text = "DarkGreen";
			this.rbGreen.UseVisualStyleBackColor = false;
			this.rbGreen.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbDarkMagenta
			// 
			this.rbDarkMagenta.AutoSize = true;
			this.rbDarkMagenta.BackColor = System.Drawing.Color.DarkMagenta;
			this.rbDarkMagenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbDarkMagenta.ForeColor = System.Drawing.Color.White;
			this.rbDarkMagenta.Location = new System.Drawing.Point(459, 237);
			this.rbDarkMagenta.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbDarkMagenta.Name = "rbDarkMagenta";
			this.rbDarkMagenta.Size = new System.Drawing.Size(130, 20);
			this.rbDarkMagenta.TabIndex = 46;
			this.rbDarkMagenta.TabStop = true;
			this.rbDarkMagenta.Text = "DarkMagenta";
			this.rbDarkMagenta.UseVisualStyleBackColor = false;
			this.rbDarkMagenta.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbRed
			// 
			this.rbRed.AutoSize = true;
			this.rbRed.BackColor = System.Drawing.Color.DarkRed;
			this.rbRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbRed.ForeColor = System.Drawing.Color.White;
			this.rbRed.Location = new System.Drawing.Point(459, 181);
			this.rbRed.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbRed.Name = "rbRed";
			this.rbRed.Size = new System.Drawing.Size(130, 20);
			this.rbRed.TabIndex = 44;
			this.rbRed.TabStop = true;
			this.rbRed.Text = "DarkRed";
			this.rbRed.UseVisualStyleBackColor = false;
			this.rbRed.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbYellow
			// 
			this.rbYellow.AutoSize = true;
			this.rbYellow.BackColor = System.Drawing.Color.Yellow;
			this.rbYellow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbYellow.Location = new System.Drawing.Point(459, 349);
			this.rbYellow.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbYellow.Name = "rbYellow";
			this.rbYellow.Size = new System.Drawing.Size(130, 20);
			this.rbYellow.TabIndex = 50;
			this.rbYellow.TabStop = true;
			this.rbYellow.Text = "Yellow";
			this.rbYellow.UseVisualStyleBackColor = false;
			this.rbYellow.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbBlack
			// 
			this.rbBlack.AutoSize = true;
			this.rbBlack.BackColor = System.Drawing.Color.Black;
			this.rbBlack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbBlack.ForeColor = System.Drawing.Color.White;
			this.rbBlack.Location = new System.Drawing.Point(459, 461);
			this.rbBlack.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbBlack.Name = "rbBlack";
			this.rbBlack.Size = new System.Drawing.Size(130, 20);
			this.rbBlack.TabIndex = 54;
			this.rbBlack.TabStop = true;
			this.rbBlack.Text = "Black";
			this.rbBlack.UseVisualStyleBackColor = false;
			this.rbBlack.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbBrown
			// 
			this.rbBrown.AutoSize = true;
			this.rbBrown.BackColor = System.Drawing.Color.Peru;
			this.rbBrown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbBrown.ForeColor = System.Drawing.Color.White;
			this.rbBrown.Location = new System.Drawing.Point(459, 377);
			this.rbBrown.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbBrown.Name = "rbBrown";
			this.rbBrown.Size = new System.Drawing.Size(130, 20);
			this.rbBrown.TabIndex = 51;
			this.rbBrown.TabStop = true;
			this.rbBrown.Text = "Peru";
			this.rbBrown.UseVisualStyleBackColor = false;
			this.rbBrown.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbLightBlue
			// 
			this.rbLightBlue.AutoSize = true;
			this.rbLightBlue.BackColor = System.Drawing.Color.Blue;
			this.rbLightBlue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbLightBlue.ForeColor = System.Drawing.Color.White;
			this.rbLightBlue.Location = new System.Drawing.Point(459, 97);
			this.rbLightBlue.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbLightBlue.Name = "rbLightBlue";
			this.rbLightBlue.Size = new System.Drawing.Size(130, 20);
			this.rbLightBlue.TabIndex = 41;
			this.rbLightBlue.TabStop = true;
			this.rbLightBlue.Text = "Blue";
			this.rbLightBlue.UseVisualStyleBackColor = false;
			this.rbLightBlue.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbLightCyan
			// 
			this.rbLightCyan.AutoSize = true;
			this.rbLightCyan.BackColor = System.Drawing.Color.Cyan;
			this.rbLightCyan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbLightCyan.Location = new System.Drawing.Point(459, 153);
			this.rbLightCyan.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbLightCyan.Name = "rbLightCyan";
			this.rbLightCyan.Size = new System.Drawing.Size(130, 20);
			this.rbLightCyan.TabIndex = 43;
			this.rbLightCyan.TabStop = true;
			this.rbLightCyan.Text = "Cyan";
			this.rbLightCyan.UseVisualStyleBackColor = false;
			this.rbLightCyan.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbLightGray
			// 
			this.rbLightGray.AutoSize = true;
			this.rbLightGray.BackColor = System.Drawing.Color.Gray;
			this.rbLightGray.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbLightGray.ForeColor = System.Drawing.Color.White;
			this.rbLightGray.Location = new System.Drawing.Point(459, 433);
			this.rbLightGray.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbLightGray.Name = "rbLightGray";
			this.rbLightGray.Size = new System.Drawing.Size(130, 20);
			this.rbLightGray.TabIndex = 53;
			this.rbLightGray.TabStop = true;
			this.rbLightGray.Text = "Gray";
			this.rbLightGray.UseVisualStyleBackColor = false;
			this.rbLightGray.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbLightGreen
			// 
			this.rbLightGreen.AutoSize = true;
			this.rbLightGreen.BackColor = System.Drawing.Color.LightGreen;
			this.rbLightGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbLightGreen.Location = new System.Drawing.Point(459, 321);
			this.rbLightGreen.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbLightGreen.Name = "rbLightGreen";
			this.rbLightGreen.Size = new System.Drawing.Size(130, 20);
			this.rbLightGreen.TabIndex = 49;
			this.rbLightGreen.TabStop = true;
			this.rbLightGreen.Text = "LightGreen";
			this.rbLightGreen.UseVisualStyleBackColor = false;
			this.rbLightGreen.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbMagenta
			// 
			this.rbMagenta.AutoSize = true;
			this.rbMagenta.BackColor = System.Drawing.Color.Magenta;
			this.rbMagenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbMagenta.ForeColor = System.Drawing.Color.White;
			this.rbMagenta.Location = new System.Drawing.Point(459, 265);
			this.rbMagenta.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbMagenta.Name = "rbMagenta";
			this.rbMagenta.Size = new System.Drawing.Size(130, 20);
			this.rbMagenta.TabIndex = 47;
			this.rbMagenta.TabStop = true;
			this.rbMagenta.Text = "Magenta";
			this.rbMagenta.UseVisualStyleBackColor = false;
			this.rbMagenta.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbLightCoral
			// 
			this.rbLightCoral.AutoSize = true;
			this.rbLightCoral.BackColor = System.Drawing.Color.Red;
			this.rbLightCoral.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbLightCoral.ForeColor = System.Drawing.Color.White;
			this.rbLightCoral.Location = new System.Drawing.Point(459, 209);
			this.rbLightCoral.MinimumSize = new System.Drawing.Size(130, 20);
			this.rbLightCoral.Name = "rbLightCoral";
			this.rbLightCoral.Size = new System.Drawing.Size(130, 20);
			this.rbLightCoral.TabIndex = 45;
			this.rbLightCoral.TabStop = true;
			this.rbLightCoral.Text = "Red";
			this.rbLightCoral.UseVisualStyleBackColor = false;
			this.rbLightCoral.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.label1.Location = new System.Drawing.Point(56, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(591, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "INFO: 'Untergruppe' bedeutet die 5. Stelle im Feld 'Kartenzuordnung' im Artikelstamm";
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbbrechen.Location = new System.Drawing.Point(526, 577);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(120, 53);
			this.btnAbbrechen.TabIndex = 55;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.UseVisualStyleBackColor = true;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSchliessen.Location = new System.Drawing.Point(652, 577);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
			this.btnSchliessen.TabIndex = 56;
			this.btnSchliessen.Text = "Speichern + Schließen";
			this.btnSchliessen.UseVisualStyleBackColor = true;
			this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
			// 
			// formOBVAROfarben
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ClientSize = new System.Drawing.Size(784, 642);
			this.Controls.Add(this.btnSchliessen);
			this.Controls.Add(this.btnAbbrechen);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbLightCoral);
			this.Controls.Add(this.rbMagenta);
			this.Controls.Add(this.rbLightGreen);
			this.Controls.Add(this.rbLightGray);
			this.Controls.Add(this.rbLightCyan);
			this.Controls.Add(this.rbLightBlue);
			this.Controls.Add(this.rbBrown);
			this.Controls.Add(this.rbBlack);
			this.Controls.Add(this.rbYellow);
			this.Controls.Add(this.rbRed);
			this.Controls.Add(this.rbDarkMagenta);
			this.Controls.Add(this.rbGreen);
			this.Controls.Add(this.rbGray);
			this.Controls.Add(this.rbCyan);
			this.Controls.Add(this.rbBlue);
			this.Controls.Add(this.tbUgZ);
			this.Controls.Add(this.tbUgY);
			this.Controls.Add(this.tbUgX);
			this.Controls.Add(this.tbUgV);
			this.Controls.Add(this.tbUgU);
			this.Controls.Add(this.tbUgT);
			this.Controls.Add(this.tbUgS);
			this.Controls.Add(this.tbUgR);
			this.Controls.Add(this.tbUgQ);
			this.Controls.Add(this.tbUgP);
			this.Controls.Add(this.tbUgO);
			this.Controls.Add(this.tbUgN);
			this.Controls.Add(this.tbUgM);
			this.Controls.Add(this.tbUgL);
			this.Controls.Add(this.tbUgK);
			this.Controls.Add(this.tbUgJ);
			this.Controls.Add(this.tbUgW);
			this.Controls.Add(this.tbBeilagen);
			this.Controls.Add(this.tbKarten);
			this.Controls.Add(this.tbUgI);
			this.Controls.Add(this.tbUgH);
			this.Controls.Add(this.tbUgG);
			this.Controls.Add(this.tbUgF);
			this.Controls.Add(this.tbUgE);
			this.Controls.Add(this.tbUgD);
			this.Controls.Add(this.tbUgC);
			this.Controls.Add(this.tbUgB);
			this.Controls.Add(this.tbUgA);
			this.Controls.Add(this.tbUg9);
			this.Controls.Add(this.tbUg8);
			this.Controls.Add(this.tbUg7);
			this.Controls.Add(this.tbUg6);
			this.Controls.Add(this.tbUg5);
			this.Controls.Add(this.tbUg4);
			this.Controls.Add(this.tbUg3);
			this.Controls.Add(this.tbUg2);
			this.Controls.Add(this.tbUg1);
			this.Controls.Add(this.tbUg0);
			this.Controls.Add(this.tbUgSpace);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 680);
			this.Name = "formOBVAROfarben";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Karten - Farben";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
