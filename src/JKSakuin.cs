namespace CT2013Z1
{
    /// <summary>
    /// One index entry, a line of JKSakuin.txt: year, reading (katakana), term, then the
    /// classification codes at levels 1 to 5, tab-separated. Missing trailing codes are empty.
    /// </summary>
    internal class JKSakuin
    {
    	internal string Nendo;
    	internal string Yomi;
    	internal string Koumoku;
    	internal string[] Bunrui = new string[5];

    	internal JKSakuin(string gyou) {
    		string[] retu = gyou.Split('\t');
    		Nendo = retu[0];
    		Yomi = retu[1];
    		Koumoku = retu[2];
    		for (int i = 0; i < 5; i++) {
    			Bunrui[i] = i + 3 < retu.Length ? retu[i + 3] : "";
    		}
    	}
    }
}
