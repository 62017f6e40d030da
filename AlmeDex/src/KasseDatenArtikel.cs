/*
 * Holds a goods group's short code, description and subgroup flag. The parameterless constructor
 * starts with empty strings and false, and all three values can be set freely.
 */
namespace AlmeDex
{
	public class KasseDatenArtikel
	{
		string WGkurz;
		string WGbez;
        		bool WGUntergruppe;
		public KasseDatenArtikel()
		{
			WGkurz = string.Empty;
			WGbez = string.Empty;
			WGUntergruppe = false;
		}
		public KasseDatenArtikel(string wgkurz,string wgbez,bool wguntergruppe)
		{
			WGkurz = wgkurz;
			WGbez = wgbez;
			WGUntergruppe = wguntergruppe;
		}
		public string WGKurz
		{
			get{ return WGkurz;}
			set{ WGkurz = value;}
		}
		public string WGBez
		{
			get{ return WGbez;}
			set{ WGbez = value;}
		}
		public bool WGUntergruppeVorhanden
		{
			get{ return WGUntergruppe;}
			set{ WGUntergruppe = value;}
		}
	}
}
