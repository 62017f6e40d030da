/*
 * Splits a table's positions between a left quantity and a right quantity, then reports what moves
 * to the right. Each input line gets a tenth field "0000" for the right quantity and is kept in
 * modiList. The split methods rewrite a line there, GetSumme totals both sides, and
 * ListTischPosUmbuchen turns the result into position|quantity pairs. blList is an eight-line
 * window over modiList, moved by PageUp and PageDown. The scalar fields are shared scratch: every
 * parse overwrites them, and GetNewStringTisch and the F properties reflect the line parsed last.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace AlmeDex
{
	public class KasseTischSplittPosition
	{
		string tipos;
		string vorz;
		string menge;
		string tiarnr;
		string tiarbez;
		string tipreis;
		string tibondruck;
		string menge2;
		string suvorz;
		string subetrag;
		double tisumme1 = 0;
		double tisumme2 = 0 ;
		int aktposition = 0;
		int origposition = 0;
		/// <summary>
		/// Holds one flag per line, which is true while that line has a non-zero right quantity.
		/// </summary>
		List<bool> CheckIfBookedList;
		
		public PelrivexKasseDaten _OMDaten;
		List<string> modiList;
		List<string> blList;
		public KasseTischSplittPosition(List<string> list,PelrivexKasseDaten ODaten)
		{
			blList = new List<string>();
			modiList = new List<string>();
			CheckIfBookedList = new List<bool>();
			_OMDaten = ODaten;
			foreach(string s in list)
			{
				string[] sdata = s.Split('|');
				tipos = sdata[0].Trim();
				CheckIfBookedList.Add(false);
				string stringnew = s+"|"+String.Format("{0:D4}",int.Parse("0"));
				modiList.Add(stringnew);
			}
			
			aktposition = list.Count-8;
			if(aktposition<0)
			{
				origposition = aktposition;
				aktposition = 0;
			}
			blList.Clear();
			for(int i = aktposition;i<aktposition+8;i++)
			{
				if(i<modiList.Count)
					blList.Add(modiList[i]);
			}
		}
		public string SplittToRight(string pos,int splMenge)
		{
			string outpos = string.Empty; 
			for(int i = 0;i<modiList.Count;i++)
			{
				string[] data = modiList[i].Split('|');
				if(data[0].Trim() == pos)
				{
				
					tipos = data[0].Trim();
					vorz = data[1].Trim();
					menge = data[2].Trim();
					tiarnr = data[3].Trim();
			        tiarbez = data[4].Trim();
					tipreis = data[5].Trim();
					tibondruck = data[6].Trim();
					// Fields 7 and 8 are read as well, so the rebuilt line keeps its own values.
					suvorz = data[7].Trim();
					subetrag = data[8].Trim();
					menge2 = data[9].Trim();
					int iMenge = int.Parse(menge);
					int iMenge2 = int.Parse(menge2);
					
					// A positive amount moves that many units, capped at the left quantity. For
					// example, left 5 with a request of 7 moves 5, leaving 0000 on the left and
					// adding 5 on the right. An amount of zero or less moves one unit if any is
					// left.
					if(splMenge>0)
					{
						if(splMenge>iMenge)
						{
							splMenge = iMenge;
						}
						
						iMenge-=splMenge;
						iMenge2 += splMenge;
					}
					else
					{
						if(iMenge!=0)
						{
							iMenge--;
							iMenge2++;	
						}
						
					}
					
					if(iMenge2==0)
						CheckIfBookedList[i]=false;
					else
						CheckIfBookedList[i]=true;
					// Both quantities are written back as four digits before the line is rebuilt,
					// so later parses find the same layout.
					menge = String.Format("{0:D4}",int.Parse(iMenge.ToString()));
					menge2 = String.Format("{0:D4}",int.Parse(iMenge2.ToString()));
					modiList[i]= GetNewStringTisch();
					outpos = GetNewStringTisch();
					
				}
			}
			// Returns an empty string when no line has the given position. pos must match the
			// trimmed field 0 exactly.
			return outpos;
			
		}
		public string SplittToLeft(string pos)
		{
			string outpos = string.Empty; 
			for(int i = 0;i<modiList.Count;i++)
			{
				string[] data = modiList[i].Split('|');
				if(data[0].Trim() == pos)
				{
				
					tipos = data[0].Trim();
					vorz = data[1].Trim();
					menge = data[2].Trim();
					tiarnr = data[3].Trim();
			        tiarbez = data[4].Trim();
					tipreis = data[5].Trim();
					tibondruck = data[6].Trim();
					suvorz = data[7].Trim();
					subetrag = data[8].Trim();
					menge2 = data[9].Trim();
					int iMenge = int.Parse(menge);
					int iMenge2 = int.Parse(menge2);
					
				    // Moves a single unit back to the left. Nothing happens when the right
				    // quantity is already zero.
				    if(iMenge2!=0)
					{
						iMenge++;
						iMenge2--;	
					}
					
					if(iMenge2==0)
						CheckIfBookedList[i]=false;
					else
						CheckIfBookedList[i]=true;
					menge = String.Format("{0:D4}",int.Parse(iMenge.ToString()));
					menge2 = String.Format("{0:D4}",int.Parse(iMenge2.ToString()));
					modiList[i]= GetNewStringTisch();
					outpos = GetNewStringTisch();
					
				}
			}
			return outpos;
			
		}
		public string GetSumme()
		{
			double tsumme = 0;
			double tsumme2 = 0;
			for(int i = 0;i<modiList.Count;i++)
			{
				string[] data = modiList[i].Split('|');
				tipos = data[0].Trim();
				vorz = data[1].Trim();
				menge = data[2].Trim();
				tiarnr = data[3].Trim();
			    tiarbez = data[4].Trim();
				tipreis = data[5].Trim();
				tibondruck = data[6].Trim();
				suvorz = data[7].Trim();
				subetrag = data[8].Trim();
				menge2 = data[9].Trim();
				// Each price in hundredths is multiplied by the quantity and negated for "-"
				// lines. For example, price "250" with left 2 and right 1 adds 5.00 and 2.50.
				if(vorz =="-")
				{
					tsumme+=(double.Parse(tipreis)/100)*int.Parse(menge)*-1;
					tsumme2 +=(double.Parse(tipreis)/100)*int.Parse(menge2)*-1;
				}
				else
				{
					tsumme +=(double.Parse(tipreis)/100)*int.Parse(menge);
					tsumme2 +=(double.Parse(tipreis)/100)*int.Parse(menge2);
				}
				
			}
			// These totals are kept for ListTischPosUmbuchen, which uses tisumme1, so GetSumme
			// must run first.
			tisumme1 = tsumme;
			tisumme2 = tsumme2;
			return String.Format("{0:F}",tsumme)+"|"+String.Format("{0:F}",tsumme2);
		}
		public List<string> ListTischPosUmbuchen()
		{
			List<string> umbuchen = new List<string>();
			bool bAlleUmbuchen = false;
			
			// bAlleUmbuchen ends true only if the list is non-empty and no line has a right
			// quantity. In that case, the left quantities from field 2 are listed and SuTisch gets
			// the left total. Otherwise, the right quantities from field 9 are listed. Zero
			// quantities are skipped in both cases.
			foreach(bool b in CheckIfBookedList)
			{
				if(b)
				{
					bAlleUmbuchen=false;
					break;
				}
				else
					bAlleUmbuchen= true;
			}
			
			if(bAlleUmbuchen)
			{
				for(int i = 0;i<modiList.Count;i++)
				{
					string[] data = modiList[i].Split('|');
					tipos = data[0].Trim();
					menge2=data[2].Trim();
					int m = int.Parse(menge2);
					if(m!=0)
					{
						umbuchen.Add(tipos + "|"+ menge2);
					}
				}
				_OMDaten.SuTisch = String.Format("{0:F}",tisumme1);
			}
			else
			{
			
				for(int i = 0;i<modiList.Count;i++)
				{
					string[] data = modiList[i].Split('|');
					tipos = data[0].Trim();
					menge2=data[9].Trim();
					int m = int.Parse(menge2);
					if(m!=0)
					{
						umbuchen.Add(tipos + "|"+ menge2);
					}
				}
			}
			return umbuchen;
			
		}
		public bool PageUp()
		{
			if(aktposition==0)
				return false;
			aktposition-=8;
			// Moving back past the start clamps to 0 and stores the negative offset in
			// origposition for PageDown.
			if(aktposition<0)
			{
				origposition = aktposition;
				aktposition = 0;
			}
			blList.Clear();
			for(int i = aktposition;i<aktposition+8;i++)
			{
				blList.Add(modiList[i]);
			}
			return true;
		}
		public bool PageDown()
		{
			// Refuses when there are eight lines or fewer, or when no line follows the current
			// page.
			if(modiList.Count<=8)
				return false;
			if(modiList.Count<aktposition+8+1)
				return false;
			// After a clamped PageUp, this returns to the end-aligned page. With 11 lines, PageUp
			// leaves origposition at -5, and PageDown then sets aktposition back to 3.
			if(origposition<0)
			{
				aktposition=origposition+8;
				origposition = aktposition;
			}
			else
				aktposition+=8;
			blList.Clear();
			for(int i = aktposition;i<aktposition+8;i++)
			{
				blList.Add(modiList[i]);
			}
			return true;
		}
		/// <summary>
		/// Uses the input's field order with menge2 appended as field 9, so the result parses back
		/// the same way.
		/// </summary>
		public string GetNewStringTisch()
        {
           StringBuilder sb = new StringBuilder();
            sb.Append(tipos);
            sb.Append("|");
            sb.Append(vorz);
            sb.Append("|");
            sb.Append(menge);
            sb.Append("|");
            sb.Append(tiarnr);
            sb.Append("|");
            sb.Append(tiarbez);
            sb.Append("|");
            sb.Append(tipreis);
            sb.Append("|");
            sb.Append(tibondruck);
            sb.Append("|");
            sb.Append(suvorz);
            sb.Append("|");
            sb.Append(subetrag);
            sb.Append("|");
            sb.Append(menge2);
						
            
	    return sb.ToString();
        }
		public List<string> BlaetterList
		{
			get{ return blList;}
		}
		public string FMenge
		{
			get
			{
				string tmenge = String.Format("{0:F}",double.Parse(menge));
				if(clsVariablen.schweiz)
				{

					if(vorz =="-")
						tmenge = vorz+tmenge.Substring(0,tmenge.LastIndexOf('.'));
					else
						tmenge = tmenge.Substring(0,tmenge.LastIndexOf('.'));
				}
				else
				{
					if(vorz =="-")
						tmenge = vorz+tmenge.Substring(0,tmenge.LastIndexOf(','));
					else
						tmenge = tmenge.Substring(0,tmenge.LastIndexOf(','));
				}
				return tmenge;
	    		}
		}
		public string FArnr
	    	{
		    get
			    {
				String tiarnr1 = String.Format("{0:F}",double.Parse(tiarnr));
				return tiarnr1;
			    }
	    	}
		public string FArbez
	    	{
		    get{ return tiarbez;}
	    	}
		public string FPreis
	    	{
		    get
			    {
				return String.Format("{0:F}",double.Parse(tipreis)/100);
			    } 
	    	}
		public string FBonDruck
	    	{
		    get{ return tibondruck;}
	    	}
		public string TiPos
	    	{
		    get{ return tipos;}
	    	}
	    
		
	}
}
