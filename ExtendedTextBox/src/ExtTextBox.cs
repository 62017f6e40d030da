/*
 * Filters keystrokes in a Windows Forms text box by a selectable input mode and changes its back
 * color as focus enters and leaves. The constructor subscribes the Enter, KeyPress and Leave
 * handlers. KeyPress passes each character to ValidateInput, and a false result marks the key
 * handled so it never reaches the text. Some branches of ValidateInput edit Text themselves, for
 * example toggling a leading minus or appending x, and then return false: the edit happens but the
 * pressed key is swallowed. The digit limits around the decimal separator apply only in Decimal
 * mode.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace ExtendedTextBox
{
		[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
		public class ExtTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Bestimmt den InputType bzw ValidierungsTyp für die überwachung der Eingabe welche im Objekt gemacht wird
		/// </summary>
		public enum enmInputType
		{
			Integer,
			Alphabets,
			Decimal,
			AlphaNumeric,
			No_Validation,
			Numeric,
			I = Integer
		}

		/// <summary>
		/// The field default is Integer (0), but the constructor replaces it with No_Validation.
		/// </summary>
		private enmInputType mInputType;
		/// <summary>
		/// Stellt Optionen zur Auswahl was für Zeichen als Eingabe erlaubt sind.
		/// </summary>
		[System.ComponentModel.Description("Selection of Choosing Input Possibilities")]
		public enmInputType InputType
		{
			get { return mInputType; }
			set { mInputType = value; }
		}

		/// <summary>
		/// Until set, both colors are default(Color), which is Color.Empty, and Enter and Leave
		/// assign that value to BackColor.
		/// </summary>
		private System.Drawing.Color mOnFocusColor;
		[System.ComponentModel.Description("Changes the BackColor on Focus")]
		public System.Drawing.Color OnFocusColor
		{
			get { return mOnFocusColor; }
			set { mOnFocusColor = value; }
		}

		private System.Drawing.Color mOnLeaveColor;
		[System.ComponentModel.Description("Changes BackColor On Lost Focus")]
		public System.Drawing.Color OnLeaveColor
		{
			get { return mOnLeaveColor; }
			set { mOnLeaveColor = value; }
		}

		private bool mOnFocusSelText;
		/// <summary>
		/// Markiert den Text in der Box bei Focus
		/// </summary>
		[System.ComponentModel.Description("Selects the Text On Focus if True")]
		public bool OnFocusSelText
		{
			get { return mOnFocusSelText; }
			set { mOnFocusSelText = value; }
		}

		private bool mAcceptMinus;
		[System.ComponentModel.Description("Accept Minus on Input")]
		public bool OnAcceptMinus
		{
			get { return mAcceptMinus; }
			set { mAcceptMinus = value; }
		}

		#region " Control Event Handler "

		private void ExtTextBox_Enter(object sender, System.EventArgs e)
		{
			this.BackColor = mOnFocusColor;
			// Select-all runs after the color change and only when OnFocusSelText is true.
			// Otherwise the caret stays where focus placed it.
			if ((mOnFocusSelText))
			{
				this.SelectionStart = 0;
				this.SelectionLength = Strings.Len(this.Text);
			}
		}

		private void ExtTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			System.Windows.Forms.KeyPressEventArgs argEventArgs1 = e;
			char argKeyChar = argEventArgs1.KeyChar;
			// Whatever ValidateInput leaves in the ref argument is written back to KeyChar before
			// Handled is decided.
			bool _ = ValidateInput(ref argKeyChar);
			argEventArgs1.KeyChar = argKeyChar;
			if (!_)
				e.Handled = true;
		}

		private void ExtTextBox_Leave(object sender, System.EventArgs e)
		{
			this.BackColor = mOnLeaveColor;
		}
		#endregion

		/// <summary>
		/// Read only in Decimal mode. A value of 0 or less means no limit on fraction digits.
		/// </summary>
		private int mInputKommaDigits;
		/// <summary>
		/// nnn.n Digits after the decimal point
		/// </summary>
		[System.ComponentModel.Description("KommaDigits")]
		public int DecimalKommaDigits
		{
			get { return mInputKommaDigits; }
			set { mInputKommaDigits = value; }
		}

		/// <summary>
		/// Read only in Decimal mode, and only while the text has no separator. A value of 0 or
		/// less means no limit.
		/// </summary>
		private int mPreInputKommaDigits;
		/// <summary>
		/// n.nnn Digits before the decimal point
		/// </summary>
		[System.ComponentModel.Description("PreKommaDigits")]
		public int PreDecimalKommaDigits
		{
			get { return mPreInputKommaDigits; }
			set { mPreInputKommaDigits = value; }
		}

		private bool ValidateInput( ref char keyC)
		{
			// Every listed case assigns ret. An InputType value outside the enum matches no case,
			// stays false and rejects the key.
			bool ret = default(bool);

			string strDec = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			// The decimal separator is taken from the current culture, the same one the
			// decimal parse below uses.

			string strMinus = "-";

			// Control characters such as Backspace pass in every mode, so editing keys are never
			// blocked.
			if (Char.IsControl(keyC))
			{
				ret = true;
			}
			else
			{
				switch (mInputType)
				{
					case enmInputType.Numeric:
						if ((Char.IsNumber(keyC)) | ((mAcceptMinus) & string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0) | (string.CompareOrdinal(Conversions.ToString(keyC), strDec) == 0) | (string.CompareOrdinal(Conversions.ToString(keyC), "x") == 0) | (string.CompareOrdinal(Conversions.ToString(keyC), "*") == 0))
						{
							// allow decimal values 

							if ((string.CompareOrdinal(Conversions.ToString(keyC), "*") == 0) | (string.CompareOrdinal(Conversions.ToString(keyC), "x") == 0))
							{
								// Both x and * produce a single x and are never inserted
								// themselves. For example, empty or "0" becomes "1x", "3" becomes
								// "3x", and a second x is refused.
								if ((this.Text.Contains("x")))
								{
									ret = false;
									break;
								}
								else if ((string.CompareOrdinal(this.Text.Trim(), "") == 0) | (string.CompareOrdinal(this.Text.Trim(), "0") == 0))
								{
									this.Text = ("1x");
									this.SelectionStart = this.Text.Length;
									ret = false;
									break;
								}
								else
								{
									this.Text = (this.Text + ("x"));
									this.SelectionStart = this.Text.Length;
									ret = false;
									break;
								}
							}
                            // If Text Of Lenght then ignore the minus-Char beginning
							if (string.CompareOrdinal(this.Text.Trim(), string.Empty) == 0)
							{
								// With empty text, any key that passed the filter above is taken
								// as typed, including the minus sign and the separator.
								ret = true;
								break;
							}

							if (!this.Text.Contains("x"))
							{
                                // Add the Minus-Char in Front of the Number
								if (string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0)
								{
									decimal outVal = default(decimal);
									// Minus toggles the sign instead of being typed: "12" becomes
									// "-12", and "-12" becomes "12" by dropping the first
									// character. Zero lets the key through as typed, and
									// unparsable text refuses it.
									if (decimal.TryParse(this.Text, out outVal))
									{
										if (decimal.Compare(outVal, decimal.Zero) > 0)
										{
											this.Text = (this.Text.Insert(0, "-"));
											this.SelectionStart = this.Text.Length;
											ret = false;
											break;
										}
										else if (decimal.Compare(outVal, decimal.Zero) < 0)
										{
											this.Text = (this.Text.Remove(0, 1));
											this.SelectionStart = this.Text.Length;
											ret = false;
											break;
										}
										else if (decimal.Compare(outVal, decimal.Zero) == 0)
										{
											ret = true;
											break;
										}

									}
									else
									{
										ret = false;
										break;
									}
								}

                                // Append the Char and check the Number
								string dtC = this.Text + Conversions.ToString(keyC);
								// The candidate appends the key at the end of the text, whatever
								// the caret position, and the key is accepted only if that string
								// parses as a decimal. For example, "12" plus "5" gives "125",
								// which parses.
								decimal dec = default(decimal);
								if (decimal.TryParse(dtC, out dec))
								{
									ret = true;
									break;
								}
								else
								{
									ret = false;
									break;
								}
							}

							// Once the text holds an x, a minus is refused and every other allowed
							// key is accepted without a parse check.
							if ((string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0))
							{
								ret = false;
								break;
							}
							else
							{
								ret = true;
								break;
							}


						}
						else
						{
							ret = false;
							break;
						}

					case enmInputType.Integer:
						if ((Char.IsNumber(keyC) | ((mAcceptMinus) & string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0)))
						{
                            // Add the Minus-Char in Front of the Number
							if ((string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0))
							{
								long outVal = 0;
								// long.TryParse fails on empty text, so in this mode a minus is
								// refused until a digit exists. Digits themselves have no length
								// or range check.
								if (long.TryParse(this.Text, out outVal))
								{
									if (outVal > 0)
									{
										this.Text = (this.Text.Insert(0, "-"));
										this.SelectionStart = this.Text.Length;
										ret = false;
										break;
									}
									else if (outVal < 0)
									{
										this.Text = (this.Text.Remove(0, 1));
										this.SelectionStart = this.Text.Length;
										ret = false;
										break;
									}
									else if (outVal == 0)
									{
										ret = true;
										break;
									}
								}
								else
								{
									ret = false;
									break;
								}
							}
							ret = true;
						}
						else
						{
							ret = false;
						}
						break;
					case enmInputType.Decimal:
						// The separator is allowed only while splitting the text on it yields at
						// most one piece. For example, "3,5" splits into two pieces, so a second
						// "," is refused.
						if ((Char.IsNumber(keyC) | (string.CompareOrdinal(Conversions.ToString(keyC), strDec) == 0 & Strings.Split(this.Text, strDec, -1, Microsoft.VisualBasic.CompareMethod.Binary).Length <= 1) | (mAcceptMinus) & string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0))
						{
							// allow decimal values

							// Add the Minus-Char in Front of the Number
							if ((string.CompareOrdinal(Conversions.ToString(keyC), strMinus) == 0))
							{
								decimal outVal = default(decimal);
								if (decimal.TryParse(this.Text, out outVal))
								{
									if (decimal.Compare(outVal, decimal.Zero) > 0)
									{
										this.Text = (this.Text.Insert(0, "-"));
										this.SelectionStart = this.Text.Length;
										ret = false;
										break;
									}
									else if (decimal.Compare(outVal, decimal.Zero) < 0)
									{
										this.Text = (this.Text.Remove(0, 1));
										this.SelectionStart = this.Text.Length;
										ret = false;
										break;
									}
									else if (decimal.Compare(outVal, decimal.Zero) == 0)
									{
										ret = true;
										break;
									}
								}
								else
								{
									ret = false;
									break;
								}
							}

							// A key that replaces a selection skips both digit limits below.
							if ((this.SelectionLength > 0))
							{
								ret = true;
								break;
							}

							if ((mPreInputKommaDigits > 0))
							{
								if ((!this.Text.Contains(strDec)))
								{
									if (!(string.CompareOrdinal(Conversions.ToString(keyC), strDec) == 0))
									{
										// The whole text length counts, including a leading minus.
										// With a limit of 3, "123" refuses "4" but accepts the
										// separator.
										if (this.Text.Substring(0, this.Text.Length).Length >= mPreInputKommaDigits)
										{
											ret = false;
											break;
										}
									}

								}
							}

							if ((mInputKommaDigits > 0))
							{
								if ((this.Text.Contains(strDec)))
								{
									// This counts the characters after the last separator, and the
									// caret position is not considered. With a limit of 2, "3,14"
									// refuses any further key, including a digit typed before the
									// separator.
									if ((this.Text.Substring(this.Text.LastIndexOf(strDec) + 1).Length >= mInputKommaDigits))
									{
										ret = false;
										break;
									}
									else
									{
										ret = true;
										break;
									}
								}
								else
								{
									ret = true;
									break;
								}
							}

							ret = true;
						}
						else
						{
							ret = false;
						}
						break;

					case enmInputType.Alphabets:
						// IsLetter and IsWhiteSpace are Unicode-aware, so accented letters and
						// tabs pass too.
						if ((Char.IsLetter(keyC) | Char.IsWhiteSpace(keyC)))
						{
							ret = true;
						}
						else
						{
							ret = false;
						}
						break;
					case enmInputType.AlphaNumeric:
						if ((Char.IsLetterOrDigit(keyC) | Char.IsWhiteSpace(keyC)))
						{
							ret = true;
						}
						else
						{
							ret = false;
						}
						break;
					case enmInputType.No_Validation:
						// No_Validation is the constructor default, so a new box accepts every key
						// until InputType is changed.
						ret = true;
						break;
				}
			}
			return ret;
		}

		public ExtTextBox() : base()
		{
            //This call is required by the Windows Form Designer.
            InitializeComponent();
			this.Enter += ExtTextBox_Enter;
			this.KeyPress += ExtTextBox_KeyPress;
			this.Leave += ExtTextBox_Leave;
			// Shortcut keys and the context menu are turned off, so pasted text cannot enter
			// without passing through the KeyPress check. Assigning Text in code still bypasses
			// it.
			this.ShortcutsEnabled = false;
			this.InputType = enmInputType.No_Validation;
		}

		//ExtTextBox overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here. The base call then disposes the
			// control itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
	
}
