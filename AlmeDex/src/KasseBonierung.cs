/*
 * Builds one booking line and writes it as a pipe-separated "BONIERUNG" record through
 * KassePelrivexFilePCOM for the device's workstation. The constructors fill different subsets of
 * the fields. The two write methods read the device's Bonierfenster list to find the first and
 * closing order positions around the line, then add a sign, a four-digit quantity and the article
 * number. An exception in either write is logged through clsLogException and is not passed on to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace AlmeDex
{
	public class KasseBonierung
	{
		     int multiplier;
		     int index;
		     string arnr;
		     string tipos;
		     string sparte = string.Empty;
		     bool beilage;
		     string posHauptAr;
		     bool fixBeil = false;
		
		     /// <summary>
		     /// When this equals "BEIL", WriteBonierungBeilage appends it as a sixth record field.
		     /// It gets that value from the first constructor when beilSparte is "DBBE", or from
		     /// the sparte-only constructor when it is given "BEIL".
		     /// </summary>
		     string m_sparteFromListe = string.Empty;
		public KasseBonierung(int menge,string arnr,bool beilage,string posHaupt,bool bFixBeil,String beilSparte)
		{
			multiplier = menge;
			this.arnr = arnr;
			this.beilage = beilage;
			posHauptAr = posHaupt;
			fixBeil = bFixBeil;
			if(beilSparte=="DBBE")
			{
				m_sparteFromListe = "BEIL";
			}
		}
		public KasseBonierung(int menge,string arnr,bool beilage)
		{
			multiplier = menge;
			this.arnr = arnr;
			this.beilage = beilage;
			m_sparteFromListe = string.Empty;
		}
		/// <summary>
		/// Reads an existing Bonierliste line. If field 6 is "J", tipos stays empty; otherwise
		/// tipos is taken from field 0. Field 3 gives the article number. The line needs at least
		/// seven fields, or the index access throws.
		/// </summary>
		public KasseBonierung(int index,int multiplier,List<string>bonierliste)
		{
			this.multiplier = multiplier;
			this.index = index;
			string[] b = bonierliste[index].Split('|');
			if(b[6]=="J")
				tipos = string.Empty;
			else
				tipos = b[0].Trim();
			arnr = b[3].Trim();
			this.m_sparteFromListe = string.Empty;
		}
		public KasseBonierung(int index,int multiplier,string sparte)
		{
			this.sparte = sparte;
			this.multiplier = multiplier;
			this.index = index;
			arnr = string.Empty;
			m_sparteFromListe = sparte;
		}
		public KasseBonierung(int menge,string arnr)
		{
			multiplier = menge;
			this.arnr = arnr;
			sparte = "MENU";
			m_sparteFromListe = string.Empty;
		}
		public int Index
		{
			get{return index;}
		}
		public int Multiplier
		{
			get{return multiplier;}
		}
		public string Sparte
		{
			get{return sparte;}
		}
		public bool Beilage
		{
			get{return beilage;}
		}
		public string Arnr
		{
			// Pads to five characters, so "42" becomes "00042". The write methods use the unpadded
			// field instead.
			get{ return arnr.PadLeft(5,'0');}
		}
		public string PosHauptArtikel
		{
			get{return posHauptAr;}
		}
		public bool IsFixBeil
		{
			get{ return fixBeil;}
		}
		public void WriteBonierungBeilage(PelrivexKasseDevice OD)
		{
			string begOrder;
			string endOrder;
			try
			{
                           
				// With an empty list, both positions fall back to "00000". begOrder keeps field 0
				// of the first line untrimmed, while endOrder from the last line is trimmed.
				if(OD.GetBonierfenster.BonierListe.Count>0)
				{
					string[] b = OD.GetBonierfenster.BonierListe[0].Split('|');
					begOrder = b[0];
					int badlisthigh = OD.GetBonierfenster.BonierListe.Count-1;
					string[] c = OD.GetBonierfenster.BonierListe[badlisthigh].Split('|');
					// A fixed side dish closes on its main article's position and also switches
					// the Bonierfenster inactive.
					if(fixBeil)
					{
						endOrder = posHauptAr;
						OD.GetBonierfenster.BonierfensterAktiv = false;
					}
					else
						endOrder = c[0].Trim();
				}
				else
				{
					begOrder = "00000";
					endOrder = "00000";
				}
				// Example: multiplier 2 gives "+|0002", and -3 gives "-|-0003", because d4 keeps
				// the minus sign.
				string mult = "+";
				if (multiplier<0)
					mult = "-";
				string s;
				

				if(m_sparteFromListe=="BEIL")
				{
					s = begOrder + "|" + mult + "|" + String.Format("{0:d4}",multiplier) + "|" + arnr + "|" + endOrder+"|"+m_sparteFromListe;
				}
				else
				{	
					s = begOrder + "|" + mult + "|" + String.Format("{0:d4}",multiplier) + "|" + arnr + "|" + endOrder;
				}
				KassePelrivexFilePCOM.WriteKasseFile("BONIERUNG",s,OD.WS);			

				
			}
			catch(Exception ex)
			{
				clsLogException log = new clsLogException(ex,clsVariablen.Workstation);
			}
		}
		public void WriteBonierungMenuCardToFile(PelrivexKasseDevice OD)
		{
			string begOrder;
			string endOrder;
			try
			{
                            
				// endOrder comes from the list line at TiposHauptBeilageIndex when that index is
				// set, so KasseData must already be assigned on the device before this call.
				if(OD.KasseDaten.TiposHauptBeilageIndex>-1)
				{
					string[] c = OD.GetBonierfenster.BonierListe[OD.KasseDaten.TiposHauptBeilageIndex].Split('|');
					endOrder = c[0].Trim();	
				}
				else
				{
					endOrder = "00000";
				}
				if(OD.GetBonierfenster.BonierListe.Count>0)
				{
					string[] b = OD.GetBonierfenster.BonierListe[0].Split('|');
					begOrder = b[0];
				}
				else
					begOrder = "00000";
				string mult = "+";
				if (multiplier<0)
					mult = "-";
				string s = begOrder + "|" + mult + "|" + String.Format("{0:d4}",multiplier) + "|" + arnr + "|" + endOrder;
				KassePelrivexFilePCOM.WriteKasseFile("BONIERUNG",s,OD.WS);			
			}
			catch(Exception ex)
			{
				clsLogException log = new clsLogException(ex,clsVariablen.Workstation);
			}
		}
	}
}
