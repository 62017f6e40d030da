/*
 * Shows a small dialog for showing or hiding the columns of band 0 of a grid by ticking boxes in a
 * list. The constructor fills the list from an array of names and hidden flags, then turns on the
 * check-state handler, which writes each change to the grid's column Hidden flag. The master box
 * sets all items at once. Activating an item toggles its box instead, except the first activation
 * after the list is entered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

namespace DALNENOR
{
	public class formColumnChooser : System.Windows.Forms.Form
	{
		Infragistics.Win.UltraWinGrid.UltraGrid _grid;
		private Infragistics.Win.UltraWinListView.UltraListView ulvColumns;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSelect;
		private System.Windows.Forms.Button btnSchliessen;
		/// <summary>
		/// Stays false until the constructor has filled the list; the check-state handler returns
		/// early while it is false.
		/// </summary>
		private bool bCheckStateChanged = false;
		/// <summary>
		/// Counts activations since the list was last entered.
		/// </summary>
		private int iULVcount = 0;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each row of ColumnArray holds a column name at index 0 and a bool hidden flag at index
		/// 1; a non-bool at index 1 throws on the cast.
		/// </summary>
		public formColumnChooser ( object[ , ] ColumnArray, Infragistics.Win.UltraWinGrid.UltraGrid grid )
		{
			InitializeComponent();

			_grid = grid;
			for ( int i = 0; i < ColumnArray.GetLength( 0 ); i++ )
			{
				String ulvName = ColumnArray[ i, 0 ].ToString();
				ulvColumns.Items.Add( ulvName, ulvName );
				// The second entry is true when the column is hidden, so hidden columns start
				// unchecked.
				if ( (bool)ColumnArray[ i, 1 ] )
				{
					// Items[i] matches row i only because the list starts empty and each Add
					// appends.
					ulvColumns.Items[ i ].CheckState = CheckState.Unchecked;
				}
				else
				{
					ulvColumns.Items[ i ].CheckState = CheckState.Checked;
				}
			}
			// Set only after the loop, so the initial ticks are not applied to the grid.
			bCheckStateChanged = true;
		}

		/// <summary>
		/// Checking or clearing the master box gives every item the same state, whatever each held
		/// before.
		/// </summary>
		private void uceSelect_CheckedChanged( object sender, EventArgs e )
		{
			if ( uceSelect.Checked )
			{
				foreach ( UltraListViewItem item in ulvColumns.Items )
				{
					item.CheckState = CheckState.Checked;
				}
			}
			else
			{
				foreach ( UltraListViewItem item in ulvColumns.Items )
				{
					item.CheckState = CheckState.Unchecked;
				}
			}
		}

		private void ulvColumns_ItemCheckStateChanging( object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventArgs e )
		{
			// Ticks made while the constructor fills the list are ignored here, so loading the
			// dialog never changes the grid.
			if ( !bCheckStateChanged )
				return;
			UltraListViewItem item = e.Item;
			// This fires before the change, so CheckState still holds the old value: a box that is
			// checked now is being cleared, and its column gets hidden.
			if ( item.CheckState == CheckState.Checked )
			{
				// Item keys are the column names, which must match column keys in band 0 of the
				// grid.
				_grid.DisplayLayout.Bands[ 0 ].Columns[ item.Key ].Hidden = true;
			}
			else
			{
				_grid.DisplayLayout.Bands[ 0 ].Columns[ item.Key ].Hidden = false;
			}
		}

		private void ulvColumns_ItemActivating( object sender, ItemActivatingEventArgs e )
		{
			// The first activation after the list gains focus is skipped; later ones toggle the
			// box.
			if ( iULVcount > 0 )
			{
				if ( e.Item.CheckState == CheckState.Checked )
					e.Item.CheckState = CheckState.Unchecked;
				else
					e.Item.CheckState = CheckState.Checked;
			}
			iULVcount++;
			// Cancelling stops the list's own activation, so only the toggle above changes the
			// item.
			e.Cancel = true;
		}

		private void btnSchliessen_Click( object sender, EventArgs e )
		{
			this.Close();
		}

		private void ulvColumns_Leave( object sender, EventArgs e )
		{
			// Resets the count, so the next entry into the list skips its first activation again.
			iULVcount = 0;
		}

		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null unless set elsewhere.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ulvColumns = new Infragistics.Win.UltraWinListView.UltraListView();
			this.uceSelect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.btnSchliessen = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.ulvColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceSelect)).BeginInit();
			this.SuspendLayout();
			// 
			// ulvColumns
			// 
			this.ulvColumns.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) );
			appearance1.FontData.SizeInPoints = 10F;
			appearance1.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 53 ) ) ) ), ( (int)( ( (byte)( 79 ) ) ) ), ( (int)( ( (byte)( 112 ) ) ) ) );
			this.ulvColumns.Appearance = appearance1;
			this.ulvColumns.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ulvColumns.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.ulvColumns.Location = new System.Drawing.Point( 12, 36 );
			this.ulvColumns.Name = "ulvColumns";
			this.ulvColumns.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.ulvColumns.Size = new System.Drawing.Size( 200, 364 );
			this.ulvColumns.TabIndex = 1;
			this.ulvColumns.Text = "Motive";
			this.ulvColumns.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.ulvColumns.ViewSettingsDetails.CheckBoxStyle = CheckBoxStyle.CheckBox;
			this.ulvColumns.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
			this.ulvColumns.ViewSettingsList.ImageSize = new System.Drawing.Size( 0, 0 );
			this.ulvColumns.ViewSettingsList.MultiColumn = false;
			this.ulvColumns.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler( this.ulvColumns_ItemActivating );
			this.ulvColumns.ItemCheckStateChanging += new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler( this.ulvColumns_ItemCheckStateChanging );
			this.ulvColumns.Leave += new System.EventHandler( this.ulvColumns_Leave );
			// 
			// uceSelect
			// 
			appearance2.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 53 ) ) ) ), ( (int)( ( (byte)( 79 ) ) ) ), ( (int)( ( (byte)( 112 ) ) ) ) );
			this.uceSelect.Appearance = appearance2;
			this.uceSelect.Location = new System.Drawing.Point( 12, 12 );
			this.uceSelect.Name = "uceSelect";
			this.uceSelect.Size = new System.Drawing.Size( 160, 20 );
			this.uceSelect.TabIndex = 2;
			this.uceSelect.Text = "Alle / keines auswählen";
			this.uceSelect.CheckedChanged += new System.EventHandler( this.uceSelect_CheckedChanged );
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) );
			this.btnSchliessen.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnSchliessen.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 53 ) ) ) ), ( (int)( ( (byte)( 79 ) ) ) ), ( (int)( ( (byte)( 112 ) ) ) ) );
			this.btnSchliessen.Location = new System.Drawing.Point( 12, 406 );
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size( 200, 32 );
			this.btnSchliessen.TabIndex = 3;
			this.btnSchliessen.Text = "Schließen";
			this.btnSchliessen.UseVisualStyleBackColor = true;
			this.btnSchliessen.Click += new System.EventHandler( this.btnSchliessen_Click );
			// 
			// formColumnChooser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 224, 449 );
			this.Controls.Add( this.btnSchliessen );
			this.Controls.Add( this.uceSelect );
			this.Controls.Add( this.ulvColumns );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formColumnChooser";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Spalten-Auswahl";
			( (System.ComponentModel.ISupportInitialize)( this.ulvColumns ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.uceSelect ) ).EndInit();
			this.ResumeLayout( false );

		}
		#endregion
	}
}
