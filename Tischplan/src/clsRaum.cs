using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tischplan
{
  /// <summary>
  /// One dining room or special list with its selection button, its table panel and, for special
  /// kinds, an extra button in the ZiGaBelTi panel.
  /// </summary>
  class clsRaum
  {
    #region Enums
    public enum RaumArt
    {
      Raum,
      Zimmer,
      Gaeste,
      BelegteTische,
      Tische = Raum
    }
    #endregion

    #region Kern
    // Private Variablen
    private int iIndex;
    private int iRaumNr;
    private RaumArt raumart;
    private bool bIstZiGaBelTiHauptbutton;
    private clsRaumButton btn;
    private clsZimmerGastButton btnZiGaBelTi;
    private bool bBtnAktiv;
    private clsRaumPanel panel;
    private clsRaumPanel panelTiZu;
    private Color colBtnBackcolorOrig;
    private Color colBtnForecolorOrig;
    private Color colBtnBackcolorAktiv;
    private Color colBtnForecolorAktiv;

    // Funktionen
    /// <summary>
    /// Instanziiert ein neues Raum Objekt
    /// </summary>
    /// <param name="Index">Tischart-Index in der DB</param>
    /// <param name="RaumNr">Raum-Nr. in der DB</param>
    /// <param name="Art">Der übergebene Raum (siehe Enum)</param>
    /// <param name="IstZiGaBelTiHauptbutton">Wenn True, dann ist Raum = Zimmer, Gästelöffel, Belegte Tische</param>
    /// <param name="form">Das Form (Mutterobjekt)</param>
    /// <param name="panelLeftSize">Größe des Tischpanels</param>
    /// <param name="panelZiGaBelTi">Enthält den Druck-Hauptbutton für Zimmer, Gästelöffel und Belegte Tische</param>
    /// <param name="panelRight">Enthält alle Raumdefinitionen (alle normalen Buttons)</param>
    /// <param name="RaumButtonBackcolor">BackagrongFarbe der Raum-Info-Buttons</param>
    /// <param name="RaumButtonForecolor">VoragrunbFarbe der Raum-Info-Buttons</param>
    public clsRaum(int Index, int RaumNr, RaumArt Art, bool IstZiGaBelTiHauptbutton,
                   formTischplan form, Size panelLeftSize, Panel panelZiGaBelTi, Panel panelRight, Color RaumButtonBackcolor, Color RaumButtonForecolor)
    {
      iIndex = Index;
      iRaumNr = RaumNr;
      raumart = Art;
      bIstZiGaBelTiHauptbutton = IstZiGaBelTiHauptbutton;
      colBtnBackcolorOrig = RaumButtonBackcolor;
      colBtnForecolorOrig = RaumButtonForecolor;
      colBtnBackcolorAktiv = Color.White;
      colBtnForecolorAktiv = Color.Black;

      // RaumButton
      btn = new clsRaumButton(this);
      // Right-panel button only for ordinary rooms and for the main Zimmer/Gaeste/BelegteTische
      // entries; single entries of those kinds get an unparented btn, which is still created so
      // the colour and highlight code can use it without null checks.
      if (!((Art == RaumArt.Zimmer
        || Art == RaumArt.Gaeste
        || Art == RaumArt.BelegteTische)
      && IstZiGaBelTiHauptbutton != true))
      {
        // Button im rechten Panel, für Standardräume und ZiGaBelTi-Haupteinträge - einzelne ZiGaBelTi-Einträge nicht im rechten Panel!
        btn.FlatStyle = FlatStyle.Flat;
        btn.BackColor = RaumButtonBackcolor;
        btn.ForeColor = RaumButtonForecolor;
        panelRight.Controls.Add(btn);
      }

      // Panel links
      panel = new clsRaumPanel(this);
      panel.Location = new Point(0, 0);
      panel.Size = panelLeftSize;
      // Both panels are stacked at (0,0) on the form; which one shows depends on visibility or
      // z-order set elsewhere.
      panel.BackColor = Color.FromArgb(231, 235, 239);
      panel.ForeColor = Color.FromArgb(53, 79, 112);
      form.Controls.Add(panel);

      // zusätzliches Ti-Zu-Panel links (nur für Raum!)
      if (Art == RaumArt.Raum)
      {
        // Second panel for joined tables, same size and place as the main panel; only ordinary
        // rooms have it, so TischPanelZusammengelegt is null for every other kind.
        panelTiZu = new clsRaumPanel(this);
        panelTiZu.Location = new Point(0, 0);
        panelTiZu.Size = panelLeftSize;
        panelTiZu.BackColor = Color.FromArgb(231, 235, 239);
        panelTiZu.ForeColor = Color.FromArgb(53, 79, 112);
        form.Controls.Add(panelTiZu);
      }

      // ButtonsZiGaBelTi
      if (Art == RaumArt.Zimmer
       || Art == RaumArt.Gaeste
       || Art == RaumArt.BelegteTische)
      {
        btnZiGaBelTi = new clsZimmerGastButton(this);
        btnZiGaBelTi.Visible = false;
        btnZiGaBelTi.FlatStyle = FlatStyle.Flat;
        btnZiGaBelTi.BackColor = Color.White;
        panelZiGaBelTi.Controls.Add(btnZiGaBelTi);
      }

      // ... und jeweils in einem eigenem Panel (entweder Zimmer, Gästelöffel oder Belegte Tische)
      if (Art == RaumArt.Zimmer)
      {
        // IstZimmerGastBelTischeHauptbutton reads the field set above, so the field must be
        // assigned before this point.
        if (IstZimmerGastBelTischeHauptbutton == true)
        {
          // Scaled to the screen; with dblWidthFaktor 1.5 the width is (int)(88 * 1.5) = 132, and
          // the cast truncates fractions.
          btn.Width = (int)(88 * formTischplan.dblWidthFaktor);
          btn.Height = (int)(60 * formTischplan.dblHeightFaktor);
          // Placed directly above the occupied-tables button with a 3 px gap, e.g. BtnBelTiTop 400
          // and height 60 give Top 337.
          btn.Top = form.BtnBelTiTop - btn.Height - 3;
          btn.Left = form.BtnBelTiLeft;

          btn.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);
          btn.Text = "Zimmer";
          btn.TextAlign = ContentAlignment.BottomRight;
          btn.BackColor = Color.White;
          btn.ImageAlign = ContentAlignment.TopCenter;
          btn.Image = Properties.Resources.hotel_bed;
        
          btn.FlatAppearance.BorderColor = Color.Green;
          btn.FlatAppearance.BorderSize = 2;
        }
        
        // Fills the ZiGaBelTi panel width; these buttons start hidden and share one position per
        // kind, so the caller decides which one is visible.
        btnZiGaBelTi.Width = panelZiGaBelTi.Width;
        btnZiGaBelTi.Height = (int)(60 * formTischplan.dblHeightFaktor);
        btnZiGaBelTi.Top = form.BtnBelTiTop - btnZiGaBelTi.Height - 3;
        btnZiGaBelTi.Left = 0;

        btnZiGaBelTi.Font = new Font("Microsoft Sans Serif", 10);
        btnZiGaBelTi.ForeColor = Color.Green;
      }

      if (Art == RaumArt.Gaeste)
      {
        if (IstZimmerGastBelTischeHauptbutton == true)
        {
          btn.Width = (int)(88 * formTischplan.dblWidthFaktor);
          btn.Height = (int)(60 * formTischplan.dblHeightFaktor); ;
          btn.Top = form.BtnBelTiTop - btn.Height - 3;
          // Right-aligned to the occupied-tables button so Zimmer (left edge) and Gaeste (right
          // edge) sit side by side above it.
          btn.Left = form.BtnBelTiLeft + form.BtnBelTiWidth - btn.Width;

          btn.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
          btn.Text = "Stamm\ngäste";
          btn.TextAlign = ContentAlignment.BottomRight;
          btn.BackColor = Color.White;
          btn.ImageAlign = ContentAlignment.TopLeft;
          btn.Image = Properties.Resources.people;
        
          btn.FlatAppearance.BorderColor = Color.Blue;
          btn.FlatAppearance.BorderSize = 2;
        }

        btnZiGaBelTi.Width = panelZiGaBelTi.Width;
        btnZiGaBelTi.Height = (int)(60 * formTischplan.dblHeightFaktor);
        btnZiGaBelTi.Top = form.BtnBelTiTop - btnZiGaBelTi.Height - 3;
        btnZiGaBelTi.Left = 0;

        btnZiGaBelTi.Font = new Font("Microsoft Sans Serif", 8);
        btnZiGaBelTi.ForeColor = Color.Blue;
      }

      if (Art == RaumArt.BelegteTische)
      {
        if (IstZimmerGastBelTischeHauptbutton == true)
        {
          // Twice the 88 px width plus a 3 px gap, so this button spans the Zimmer and Gaeste
          // buttons above it.
          btn.Width = (int)(179 * formTischplan.dblWidthFaktor);
          btn.Height = (int)(60 * formTischplan.dblHeightFaktor); ;
          btn.Top = (int)(300 * formTischplan.dblHeightFaktor);
          btn.Left = 5;
          
          btn.Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);
          btn.Text = "Belegte\nTische";
          btn.TextAlign = ContentAlignment.MiddleRight;
          btn.BackColor = Color.White;
          btn.ImageAlign = ContentAlignment.TopLeft;
          btn.Image = Properties.Resources.table;

          btn.FlatAppearance.BorderColor = Color.Tomato;
          btn.FlatAppearance.BorderSize = 2;
        }
        
        btnZiGaBelTi.Width = panelZiGaBelTi.Width;
        btnZiGaBelTi.Height = (int)(60 * formTischplan.dblHeightFaktor);
        btnZiGaBelTi.Top = (int)(300 * formTischplan.dblHeightFaktor);
        btnZiGaBelTi.Left = 0;

        btnZiGaBelTi.Font = new Font("Microsoft Sans Serif", 10);
        btnZiGaBelTi.ForeColor = Color.Tomato;
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Tischart-Index in DB
    /// </summary>
    public int Index
    {
      get { return iIndex; }
      set { iIndex = value; }
    }

    /// <summary>
    /// Raum-Nr. in der DB
    /// </summary>
    public int RaumNr
    {
      get { return iRaumNr; }
      set { iRaumNr = value; }
    }

    /// <summary>
    /// Spezielle Raumart (zB. Zimmer, Gäste oder Belegte Tische)
    /// </summary>
    public RaumArt Raumart
    {
      get { return raumart; }
    }

    /// <summary>
    /// Wenn True, dann ist Raum = Zimmer, Gästelöffel, Belegte Tische
    /// </summary>
    public bool IstZimmerGastBelTischeHauptbutton
    {
      get { return bIstZiGaBelTiHauptbutton; }
    }

    /// <summary>
    /// Gibt den Raum-Button zurück
    /// </summary>
    public Button RaumButton
    {
      get { return btn; }
    }

    /// <summary>
    /// Gibt den Zimmer-Gast-Tische-Button zurück
    /// </summary>
    public Button ZimmerGastBelTischeButton
    {
      get { return btnZiGaBelTi; }
    }

    /// <summary>
    /// Gibt das Tischpanel zurück (kann optional auch TischpanelTiZu sein)
    /// </summary>
    public clsRaumPanel TischPanel
    {
      get { return panel; }
    }

    /// <summary>
    /// Gibt das Tischpanel für OrderCard TiZu zurück
    /// </summary>
    public clsRaumPanel TischPanelZusammengelegt
    {
      get { return panelTiZu; }
    }

    /// <summary>
    /// Back-Farbe des Raumbuttons gemäß Design
    /// </summary>
    public Color RaumButtonBackcolorOrig
    {
      get
      {
        return colBtnBackcolorOrig;
      }
      set
      {
        colBtnBackcolorOrig = value;
        // While the button is highlighted the new design colour is only stored and is applied on
        // the next ChangeRaumButtonColors(false, ...).
        if (bBtnAktiv == false)
        {
          btn.BackColor = colBtnBackcolorOrig;
          // btnZiGaBelTi exists only for Zimmer, Gaeste and BelegteTische.
          if (btnZiGaBelTi != null)
            btnZiGaBelTi.BackColor = colBtnBackcolorOrig;
        }
      }
    }

    /// <summary>
    /// Voirder-Farbe des Raumbuttons gemäß Design
    /// </summary>
    public Color RaumButtonForecolorOrig
    {
      get
      {
        return colBtnForecolorOrig;
      }
      set
      {
        colBtnForecolorOrig = value;
        if (bBtnAktiv == false)
        {
          btn.ForeColor = colBtnForecolorOrig;
          if (btnZiGaBelTi != null)
            btnZiGaBelTi.ForeColor = colBtnForecolorOrig;
        }
      }
    }

    /// <summary>
    /// Stellt den Button als Aktiv (=markiert) dar
    /// </summary>
    /// <param name="AlsAktivAnzeigen">Wenn True, dann als aktiv anzeigen</param>
    /// <param name="NurZimmerGastButton">Wenn True, dann NUR für den Zimmer-Gast-Belegte-Tsiche-Button anwenden, ansonsten für alle</param>
    public void ChangeRaumButtonColors(bool AlsAktivAnzeigen, bool NurZimmerGastButton)
    {
      // Set before the colour changes so the Orig setters know whether to repaint.
      bBtnAktiv = AlsAktivAnzeigen;

      if (AlsAktivAnzeigen == true)
      {
        // With NurZimmerGastButton true only the ZiGaBelTi button changes, but bBtnAktiv is still
        // updated for both buttons.
        if (NurZimmerGastButton == false)
        { // RaumButtons
          if (raumart == RaumArt.Zimmer
           || raumart == RaumArt.Gaeste
           || raumart == RaumArt.BelegteTische)
          { // ...weil ZimmerGastButton einen größeren Rand bekommt
            // Border 5 when active, back to 2 when inactive, matching the width set in the
            // constructor.
            btn.FlatAppearance.BorderSize = 5;
          }
          else
          {
            btn.BackColor = colBtnBackcolorAktiv;
            btn.ForeColor = colBtnForecolorAktiv;
          }
        }
        if (btnZiGaBelTi != null)
        { // ZiGaBelTiButtons
          if (raumart == RaumArt.Zimmer
           || raumart == RaumArt.Gaeste
           || raumart == RaumArt.BelegteTische)
          { // ...weil ZimmerGastButton einen größeren Rand bekommt
            // The ZiGaBelTi button uses 4 when active and 1 otherwise.
            btnZiGaBelTi.FlatAppearance.BorderSize = 4;
          }
          else
          {
            btnZiGaBelTi.BackColor = colBtnBackcolorAktiv;
            btnZiGaBelTi.ForeColor = colBtnForecolorAktiv;
          }
        }
      }
      else
      {
        if (NurZimmerGastButton == false)
        { // RaumButtons
          if (raumart == RaumArt.Zimmer
           || raumart == RaumArt.Gaeste
           || raumart == RaumArt.BelegteTische)
          {
            btn.FlatAppearance.BorderSize = 2;
          }
          else
          {
            // Restores the current design colours, including any set through the Orig properties
            // while active.
            btn.BackColor = colBtnBackcolorOrig;
            btn.ForeColor = colBtnForecolorOrig;
          }
        }
        if (btnZiGaBelTi != null)
        { // ZiGaBelTiButtons
          if (raumart == RaumArt.Zimmer
           || raumart == RaumArt.Gaeste
           || raumart == RaumArt.BelegteTische)
          {
            btnZiGaBelTi.FlatAppearance.BorderSize = 1;
          }
          else
          {
            btnZiGaBelTi.BackColor = colBtnBackcolorOrig;
            btnZiGaBelTi.ForeColor = colBtnForecolorOrig;
          }
        }
      }
    }
    #endregion
  }


}
