namespace Tischplan
{
  /// <summary>
  /// Ein Stammgast aus kagasql mit seinem Sammeltisch
  /// </summary>
  class clsGaeste
  {
    private string sKurzBez;

    public clsGaeste(string KurzBez)
    {
      sKurzBez = KurzBez;
    }

    public string KurzBez
    {
      get { return sKurzBez; }
    }

    public string Nachname { get; set; }
    public string Vorname { get; set; }
    public long Sammeltisch { get; set; }
  }
}
