/*
 * Lets the user write a short text message and stores it through WriteMessageFile, once for each
 * staff row selected in the grid. The DataTable constructor filters out reserved staff codes
 * before binding the table. The bon-list constructor chains to it and preselects the staff member
 * of the first bon. Text comes from the text box, the on-screen keyboard or up to four quick-text
 * buttons configured in BonDisplayEinst, and sending prefixes it with a short timestamp.
 */
using System;
using Pelrivex.Kasse.Display.Utils;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display {
  public partial class frmSendMessage : Form {
    /// <summary>
    /// Status label colour captured in the constructor and restored by btnNewMessage_Click after a
    /// send has turned it red.
    /// </summary>
    private System.Drawing.Color vglColor;
    private BonDisplayData data;  
    private bool isBonMessage = false;
    private List<BonDisplayData> _bonList = null;
    private BonDisplayEinst bonEinst = null;

    public frmSendMessage() {
      InitializeComponent();
    }

    /// <summary>
    /// Rows are removed from the passed table itself, so the caller's table loses them too. They
    /// are gathered first and removed afterwards because removing from Rows while enumerating it
    /// throws.
    /// </summary>
    public frmSendMessage(System.Data.DataTable dtKe, BonDisplayEinst einst) : this() {


        //weil ich funktion aus kahelp nicht aufrufen kann fuer 99/10 usw kek rausschmeissen
        System.Data.DataTable dtKeClone = dtKe.Clone();
        bonEinst = einst;
        List<System.Data.DataRow> rowstoDel = new List<System.Data.DataRow>();
        
        // In 1601 mode codes 98, 99 and 9999 and rows whose second column is exactly "1" are
        // hidden; otherwise codes 98, 99 and 10 and any code starting with X are hidden.
        if(Variablen.IsVersion1601) {
            foreach(System.Data.DataRow row in dtKe.Rows) {
                if(row[0].ToString().Trim() == "98" || row[0].ToString().Trim() == "9999" || row[0].ToString().Trim() == "99" || row[1].ToString() =="1") {
                    rowstoDel.Add(row);
                }
            }
        }else{
            //not Version1601
            foreach(System.Data.DataRow row in dtKe.Rows) {
                
                if(row[0].ToString().StartsWith("X")||row[0].ToString().Trim() == "98" || row[0].ToString().Trim() == "10" || row[0].ToString().Trim() == "99") {
                    rowstoDel.Add(row);
                }
            }

        }
        foreach(System.Data.DataRow r in rowstoDel) {
            dtKe.Rows.Remove(r);
  
        }
        //end

      vglColor = this.lblStatus.ForeColor;
      this.lblStatus.Text = string.Empty;
      this.dgKellner.DataSource = dtKe;
    }

    /// <summary>
    /// Runs the filtering constructor first, so only rows that remain can be preselected. An empty
    /// list leaves data null and selects nothing.
    /// </summary>
    public frmSendMessage(List<BonDisplayData> bonlist,System.Data.DataTable dtke, BonDisplayEinst einst) : this(dtke, einst) {
      _bonList = bonlist;
      isBonMessage = true;
      if(bonlist.Count > 0) {
        this.data = bonlist[0];
      }

      if(this.data != null) {
        foreach(DataGridViewRow dr in this.dgKellner.Rows) {
          String s = dr.Cells[0].Value.ToString().Trim();

            if(Variablen.IsVersion1601) {
                // Codes are compared as integers in text form, so a Kekurz of "0012" matches a
                // grid value "12"; a non-numeric Kekurz makes int.Parse throw.
                if(dr.Cells[0].Value.ToString().Trim() == int.Parse(data.Kekurz.Trim()).ToString()) {
                  dr.Selected = true;
                }
            } else {
                
                if(dr.Cells[0].Value.ToString().Trim() == data.Kekurz.Trim()) {
                  dr.Selected = true;
                }
            }
        }
      }
    }
    
    private void btnExit_Click(object sender, EventArgs e){
      this.Close();
    }

    private void dgKellner_CellContentClick(object sender, DataGridViewCellEventArgs e) {

    }

    /// <summary>
    /// Needs at least one selected row and non-empty text; otherwise a message box names what is
    /// missing and nothing is written.
    /// </summary>
    private void btnSend_Click(object sender, EventArgs e) {
      if(this.dgKellner.SelectedRows.Count!=0 && this.textBox1.Text != string.Empty) {
        foreach(DataGridViewRow dr in dgKellner.SelectedRows) {
          string kekurz = dr.Cells[0].Value.ToString().Trim();
          string kename = dr.Cells[1].Value.ToString().Trim();
         if(Variablen.IsVersion1601){
           // Pads the code back to four digits, e.g. "12" becomes "0012", the reverse of the
           // comparison used when preselecting.
           kekurz=string.Format("{0:D4}",int.Parse(kekurz)) ;
          }


          WriteMessage(kekurz, kename);
        }

        lblStatus.Text = "Nachricht wurde gesendet!";
        lblStatus.ForeColor = System.Drawing.Color.Red;
      } else {
        if(this.dgKellner.SelectedRows.Count == 0 && this.textBox1.Text == string.Empty) {
          MessageBox.Show("Sie haben keinen Bediener ausgewählt und keinen Text geschrieben !", "Meldung");
        } else if(this.dgKellner.SelectedRows.Count == 0) {
          MessageBox.Show("Sie haben keinen Bediener ausgewählt!", "Meldung");
        } else {
          MessageBox.Show("Sie haben keinen Text geschrieben!", "Meldung");
        }
      }
    }

    private void WriteMessage(string kekurz, string kename) {
      // Builds a yyMMdd HH mm prefix, e.g. 5 March 2024 at 09:07 gives "240305 09 07"; subtracting
      // 2000 yields two digits only for years 2000 to 2099.
      int year = DateTime.Now.Year - 2000;
      int month = DateTime.Now.Month;
      int day = DateTime.Now.Day;
      int hour = DateTime.Now.Hour;
      int min = DateTime.Now.Minute;

      string syear = string.Format("{0:D2}", year);
      string smonth = string.Format("{0:D2}", month);
      string sday = string.Format("{0:D2}", day);
      string shour = string.Format("{0:D2}", hour);
      string smin = string.Format("{0:D2}", min);

      string msg;
      // Bon messages carry the first bon's table after "T: " and the label "Küche: "; other
      // messages use "Kü: ", or a fixed text when the box is empty.
      if(isBonMessage && this.data != null) {
        msg = syear + smonth + sday + " " + shour + " " + smin + "  T: " + this.data.sTisch + " Küche: " + this.textBox1.Text;
      } else {
        if(textBox1.Text == string.Empty) {
          msg= syear + smonth + sday + " " + shour + " " + smin + " Küche: LEERE NACHRICHT";
        }else{
        msg = syear + smonth + sday + " " + shour + " " + smin +  " Kü: "+this.textBox1.Text;
        }
      }

      WriteMessageFile.WriteMessageToFile(msg, kekurz);
    }

    private void frmSendMessage_Load(object sender, EventArgs e) {
      // Each quick-text button is shown only when its configured text is non-empty, and then
      // carries that text.
      if(!string.IsNullOrEmpty(bonEinst.Messagetext1)) {
        BtnMesSofort.Text = bonEinst.Messagetext1;
        BtnMesSofort.Visible = true;
      } else BtnMesSofort.Visible = false;

      if(!string.IsNullOrEmpty(bonEinst.Messagetext2)) {
        btnMesSofort2.Visible = true;
        btnMesSofort2.Text = bonEinst.Messagetext2;
      } else btnMesSofort2.Visible = false;

      if(!string.IsNullOrEmpty(bonEinst.Messagetext3)) {
        btnMesSofort3.Visible = true;
        btnMesSofort3.Text = bonEinst.Messagetext3;
      } else btnMesSofort3.Visible = false;

      if(!string.IsNullOrEmpty(bonEinst.Messagetext4)) {
        btnMesSofort4.Visible = true;
        btnMesSofort4.Text = bonEinst.Messagetext4;
      } else btnMesSofort4.Visible = false;

      textBox1.Focus();
    }

    /// <summary>
    /// Checking selects every row; unchecking deselects the selected rows, including ones picked by
    /// hand.
    /// </summary>
    private void chkAlle_CheckedChanged(object sender, EventArgs e) {
      if(this.chkAlle.Checked) {
        this.dgKellner.SelectAll();
      } else {
        foreach(DataGridViewRow dr in this.dgKellner.SelectedRows) {
          dr.Selected = false;
        }
      }
    }

    private void btnNewMessage_Click(object sender, EventArgs e) {
      this.textBox1.Text = string.Empty;
      this.lblStatus.Text = string.Empty;
      this.lblStatus.ForeColor = this.vglColor;
    }

    private void keyboardcontrol1_UserKeyPressed(object sender, KeyboardClassLibrary.KeyboardEventArgs e) {
      this.textBox1.Focus();
      // Focus comes first so that SendKeys, used when the Mono runtime type is absent, types into
      // the text box.
      if(Type.GetType("Mono.Runtime") == null) {
        System.Windows.Forms.SendKeys.Send(e.KeyboardKeyPressed);
      } else if(e.KeyboardKeyPressed == "{BACKSPACE}") {
        // Under Mono SendKeys reaches no field without a window manager: the key is written at the
        // caret, {BACKSPACE} deletes the character before it, {ENTER} does nothing in this one-line box.
        if(this.textBox1.SelectionLength == 0 && this.textBox1.SelectionStart > 0) this.textBox1.Select(this.textBox1.SelectionStart - 1, 1);
        this.textBox1.SelectedText = string.Empty;
      } else if(!e.KeyboardKeyPressed.StartsWith("{")) {
        this.textBox1.SelectedText = e.KeyboardKeyPressed;
      }
    }

    /// <summary>
    /// Repeats the preselection once the form is visible, here also deselecting every row whose
    /// code differs from the first bon's.
    /// </summary>
    private void frmSendMessage_Shown(object sender, EventArgs e) {
      if(_bonList != null){
        if(_bonList.Count > 0) {
          this.data = _bonList[0];
        }

        if(this.data != null) {
          string kekurz = data.Kekurz.Trim();
          if(Variablen.IsVersion1601) {
            kekurz = int.Parse(kekurz).ToString();
          }
          foreach(DataGridViewRow dr in this.dgKellner.Rows) {
            if(dr.Cells[0].Value.ToString().Trim() == kekurz) {
              dr.Selected = true;
            } else dr.Selected = false;
          }
        }
      } 
    }

    private void BtnMesSofort_Click(object sender, EventArgs e) {
      // All four quick-text buttons share this handler; the clicked button's caption plus a space
      // is appended.
      this.textBox1.Text += (sender as Button).Text+ " ";
    }

   
  }
}
