using System;

namespace AlmeDex
{
    /// <summary>
    /// Zustand des Geräts: jede Maske, die die Kasse anfordern kann, hat einen Zustand,
    /// PelrivexKasseDevice reicht die Aufrufe an den aktuellen Zustand weiter.
    /// </summary>
    public interface IKassePelrivexState
    {
        void PowerOn(PelrivexKasseDevice mkd);
        void PowerOff(PelrivexKasseDevice mkd);
        void CreateMask(PelrivexKasseDevice mkd);
        void KasseAnforderungMBOX(PelrivexKasseDevice mkd);
        void KasseAnforderungDBOX(PelrivexKasseDevice mkd);
        void KasseSetMBOX(PelrivexKasseDevice mkd);
        void HandleMask2(PelrivexKasseDevice mkd);
        void HandleDaten(PelrivexKasseDevice mkd);
        void HandleMask(PelrivexKasseDevice mkd);
        void CloseMask(PelrivexKasseDevice mkd);
        IKassePelrivexState ReturnState();
    }

    /// <summary>
    /// Schloss (Kellnerschloss) an der seriellen Schnittstelle.
    /// </summary>
    public interface InterfaceSchloss
    {
        string HandleIncomingData();
        string HandleOutgoingData();
    }

    /// <summary>
    /// Masken, die die Kasse aus einem anderen Thread schließt.
    /// </summary>
    public interface IKasseFormClosing
    {
    }

    /// <summary>
    /// Befehle der Kasse an das Bonierfenster.
    /// </summary>
    public enum BonierBefehle
    {
        BonierenClose, ChipAbbuchen, ChipAufwerten, ChipVerwaltung, MBDisp, RefreshArButtons, RefreshPreise, RefreshSutisch,
        ShowAenderung, ShowAlter, ShowAnzahlung, ShowArDisp, ShowArtext, ShowBeilagen, ShowDboxFax, ShowIstbestand,
        ShowLagerbestand, ShowLoeDatum, ShowMengeSplitten, ShowPGM, ShowPreis, ShowProduktInfo, ShowRabatt, ShowRechnungTeilen,
        ShowStornoGrund, ShowStornoMenge, ShowWaage, ShowWaageStatus, ShowZadisp, ShowZaehlerstand, ShowZwRe, WaageGelesen
    }

    public delegate void BonTimerEventDelegate();

    public delegate void KassePelrivexLogFileHandler(object o, LogFileArgs e);

    public delegate void KassePelrivexFormEvent(object o, KassePelrivexFormsEventArgs e);

    public delegate void KassePelrivexChipSipassHandler(object o, KassePelrivexChipSipassArgs e);

    public class KassePelrivexChipSipassArgs : EventArgs
    {
        public readonly int _status;

        public readonly string _benutzerNr;

        public readonly string _uebergabe;

        public KassePelrivexChipSipassArgs(int status, string benutzerNr, string uebergabe)
        {
            _status = status;
            _benutzerNr = benutzerNr;
            _uebergabe = uebergabe;
        }
    }
}

namespace AlmeDex.Classes
{
    public class KabaBenzingEventArgs : EventArgs
    {
    }
}
