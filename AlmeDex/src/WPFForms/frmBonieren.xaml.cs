/*
 * Window where the operator enters a number on an on-screen keypad and confirms it. On
 * confirmation the entry, formatted by clsHelpFunc.GetBedienerFormated4Digits, is written with the
 * status "OK" through KassePelrivexFilePCOM, and the window closes. Full-screen state and position
 * come from the device's KasseDaten on construction, on load and each time the window becomes
 * visible. Closing is refused unless a confirmed entry triggered it, and the permission is reset
 * whenever the window is shown again, so each showing needs its own confirmation.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using AlmeDex.Classes.Hardware;

namespace AlmeDex.WPFForms
{
	/// <summary>
	/// Interaktionslogik für frmBonieren.xaml
	/// </summary>
	public partial class frmBonieren : Window
	{
		public bool noLoad = false;
		PelrivexKasseDevice _MKD = null;
		bool isClosingOK = false;

		private frmZaDisp _zlDisp = null;
		public frmBonieren(PelrivexKasseDevice mkd)
		{
			_MKD = mkd;
			InitializeComponent();
			this.WindowStartupLocation = WindowStartupLocation.Manual;
			this.Left = mkd.KasseDaten.Xpos;
			this.Top = mkd.KasseDaten.Ypos;
		}

		#region Bonierung
		private void btnZahl_Click(object sender, RoutedEventArgs e)
		{
			// "C" clears the whole entry; every other button is handled as a digit.
			if ((sender as Button).Content.ToString() == "C")
			{
				this.txtEingabe.Text = string.Empty;
			}
			else
			{
				Button myTemp = sender as Button;
				// The text box gets keyboard focus before the key for the pressed digit is sent
				// through SendKeysM.
				txtEingabe.Focus();
				//Zeichen durch senden an Fenster übergeben mit SendKey
				switch (myTemp.Content.ToString())
				{
					case "1":
						SendKeysM.Send(Key.D1);
						break;
					case "2":
						SendKeysM.Send(Key.D2);
						break;
					case "3":
						SendKeysM.Send(Key.D3);
						break;
					case "4":
						SendKeysM.Send(Key.D4);
						break;
					case "5":
						SendKeysM.Send(Key.D5);
						break;
					case "6":
						SendKeysM.Send(Key.D6);
						break;
					case "7":
						SendKeysM.Send(Key.D7);
						break;
					case "8":
						SendKeysM.Send(Key.D8);
						break;
					case "9":
						SendKeysM.Send(Key.D9);
						break;
					case "0":
						SendKeysM.Send(Key.D0);
						break;
				}
				this.txtEingabe.Text += (sender as Button).Content.ToString();
			}
		}

		private void btnOK_Click(object sender, RoutedEventArgs e)
		{
			// Empty or whitespace-only input is ignored: nothing is written, isClosingOK stays
			// false and the window stays open.
			if (!String.IsNullOrEmpty(this.txtEingabe.Text.Trim()))
			{
				isClosingOK = true;
				KassePelrivexFilePCOM.WriteKasseFile("OK", clsHelpFunc.GetBedienerFormated4Digits(this.txtEingabe.Text), clsVariablen.Workstation);
				this.Close();
			}
		}

		#endregion Bonierung

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			if (_MKD.KasseDaten.Vollbild)
				this.WindowState = System.Windows.WindowState.Maximized;
			else
				this.WindowState = System.Windows.WindowState.Normal;
			this.Left = _MKD.KasseDaten.Xpos;
			this.Top = _MKD.KasseDaten.Ypos;
		}

		private void txtPassword_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
			}
		}

		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any close attempt while isClosingOK is false is cancelled, so only btnOK_Click can
			// close the window.
			if (!isClosingOK)
			{
				e.Cancel = true;
			}
		}

		private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if ((bool)e.NewValue)
			{
				//sichtbar
				if (_MKD.KasseDaten.Vollbild)
					this.WindowState = System.Windows.WindowState.Maximized;
				else
					this.WindowState = System.Windows.WindowState.Normal;
				this.Left = _MKD.KasseDaten.Xpos;
				this.Top = _MKD.KasseDaten.Ypos;
				// Re-arms the close guard, so a window that is shown again needs a new OK before
				// it can close.
				isClosingOK = false;
			}
			else
			{
				//nicht sichtbar
			}
		}

		private void lvBons_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{

		}

		private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{

		}


	}
}
