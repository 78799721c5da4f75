/*
 * Converts Gurmukhi text between an ASCII "akhar" spelling, the encoding the code calls ISCII, and
 * Unicode, with akhar as the middle form for every conversion. The constructor fills two tables of
 * key/value pairs, and each direction is a chain of String.Replace calls over them. Table row
 * order is therefore part of the logic: a multi-character key must be replaced before the single
 * letters it contains. Around the table passes, index loops move the sihari 'i', which akhar
 * writes before its consonant, and rebuild addak and subjoined letters. ConvertTOUnicode chains
 * IsciiTOAkhar and AkharTOUnicode to rewrite XML data files in place, and LoadData fills two
 * static DataSets.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PunjabiGrammarChecker.FontConverter
{
	/// <summary>
	/// Summary description for Conversion.
	/// </summary>
	public class Conversion
	{
		/// <summary>
		/// Column 0 holds the akhar key and column 1 the ISCII string. Only rows 0 to 59 are
		/// filled, and the conversion loops stop at 59.
		/// </summary>
		private string[,] akharISCIICodes;
		/// <summary>
		/// Column 0 holds the akhar key and column 1 the Unicode string. Rows 0 to 60 are filled.
		/// </summary>
		private string[,] akharUnicode;	
		/// <summary>
		/// Static, so every instance shares the DataSets that LoadData last read.
		/// </summary>
		public static  DataSet dsGurmukhiShapes;
		public static DataSet dsFontData;

		/// <summary>
		/// Fills both tables, so any conversion method works only on a constructed instance.
		/// </summary>
		public Conversion()
		{
			akharISCIICodes = new string[70,2];
			akharUnicode = new string[70, 2];
			InitializeAkharUnicode();
			//Vowels
			akharISCIICodes[0,0] = "Ew";
			akharISCIICodes[0,1] = "¥";

			akharISCIICodes[1,0] = "ie";
			akharISCIICodes[1,1] = "¦";

			akharISCIICodes[2,0] = "eI";
			akharISCIICodes[2,1] = "§";

			akharISCIICodes[3,0] = "au";
			akharISCIICodes[3,1] = "¨";

			akharISCIICodes[4,0] = "aU";
			akharISCIICodes[4,1] = "©";

			akharISCIICodes[5,0] = "ir";
			akharISCIICodes[5,1] = "ª";

			akharISCIICodes[6,0] = "ey";
			akharISCIICodes[6,1] = "¬";

			akharISCIICodes[7,0] = "EY";
			akharISCIICodes[7,1] = "\u00AD";

			akharISCIICodes[8,0] = "EO";
			akharISCIICodes[8,1] = "±";

			akharISCIICodes[9,0] = "VH";
			akharISCIICodes[9,1] = "Àé";

			// "sL" is a two-character key, so it sits before rows 22 ("L") and 52 ("s"); otherwise
			// those single letters would be replaced first and this row would never match.
			akharISCIICodes[10,0] = "sL";
			akharISCIICodes[10,1] = "Õ";

			//Consonents
			akharISCIICodes[11,0] = "A"; //ਓ
			akharISCIICodes[11,1] = "°";

			akharISCIICodes[12,0] = "B"; //ਭ
			akharISCIICodes[12,1] = "Ë";
          
			akharISCIICodes[13,0] = "C"; //ਛ
			akharISCIICodes[13,1] = "¹";
          
			akharISCIICodes[14,0] = "D"; //ਧ
			akharISCIICodes[14,1] = "Å";
          
			akharISCIICodes[15,0] = "E"; //ਅ
			akharISCIICodes[15,1] = "¤";
          
			akharISCIICodes[16,0] = "F";
			akharISCIICodes[16,1] = "À";
          
			akharISCIICodes[17,0] = "G"; //ਘ
			akharISCIICodes[17,1] = "¶";
          
			//ਸਹ
			akharISCIICodes[18,0] = "H"; //Should be after other pairs happening
			// The value is "è" followed by row 41's code for "h". IsciiTOAkhar skips this row and
			// rebuilds "H" from that pair. Rows 28 (R) and 32 (W) work the same way.
			akharISCIICodes[18,1] = "èØ";
          
			akharISCIICodes[19,0] = "I"; //ਈ
			akharISCIICodes[19,1] = "Ü";
          
			akharISCIICodes[20,0] = "J"; //ਝ
			akharISCIICodes[20,1] = "»";
          
			akharISCIICodes[21,0] = "K"; //ਖ
			akharISCIICodes[21,1] = "´";
          
			akharISCIICodes[22,0] = "L";
			akharISCIICodes[22,1] = "é";
          
			akharISCIICodes[23,0] = "M"; //NKWT
			// "M" and "N" share one code, so the reverse conversion always yields "M" (row 23
			// comes first). IsciiTOAkhar then turns it into "N" after certain vowels.
			akharISCIICodes[23,1] = "¢";
          
			akharISCIICodes[24,0] = "N"; //NKWT
			akharISCIICodes[24,1] = "¢";
          
			akharISCIICodes[25,0] = "O";
			akharISCIICodes[25,1] = "æ";
          
			akharISCIICodes[26,0] = "P"; //ਫ
			akharISCIICodes[26,1] = "É";
          
			akharISCIICodes[27,0] = "Q"; //ਥ
			akharISCIICodes[27,1] = "Ã";
          
			//ਰਹ
			akharISCIICodes[28,0] = "R"; //Should be after other pairs happening
			akharISCIICodes[28,1] = "èÏ";

			akharISCIICodes[29,0] = "T"; //ਠ
			akharISCIICodes[29,1] = "¾";
          
			akharISCIICodes[30,0] = "U"; //ਊ
			akharISCIICodes[30,1] = "Þ";
          
			akharISCIICodes[31,0] = "V"; //Should be after other pairs happening
			// The value is row 39's code for "f" followed by row 22's code for "L". In
			// IsciiTOAkhar, row 22 runs first and turns the second character into "L", then row 39
			// gives "fL", which is joined back into "V" afterwards.
			akharISCIICodes[31,1] = "¿é";
          
			//ਵਹ
			akharISCIICodes[32,0] = "W"; //Should be after other pairs happening
			akharISCIICodes[32,1] = "èÔ";
          
			akharISCIICodes[33,0] = "X"; //ਯ
			akharISCIICodes[33,1] = "Í";
          
			akharISCIICodes[34,0] = "Y"; //ਐ
			akharISCIICodes[34,1] = "â";
          
			akharISCIICodes[35,0] = "Z"; //ਙ
			akharISCIICodes[35,1] = "·";
          
			akharISCIICodes[36,0] = "b"; //ਬ
			akharISCIICodes[36,1] = "Ê";
          
			akharISCIICodes[37,0] = "c"; //ਚ
			akharISCIICodes[37,1] = "¸";
          
			akharISCIICodes[38,0] = "d"; //ਦ
			akharISCIICodes[38,1] = "Ä";
          
			akharISCIICodes[39,0] = "f"; //ਡ
			akharISCIICodes[39,1] = "¿";
          
			akharISCIICodes[40,0] = "g"; //ਗ
			akharISCIICodes[40,1] = "µ";
          
			akharISCIICodes[41,0] = "h"; //ਹ
			akharISCIICodes[41,1] = "Ø";
          
			akharISCIICodes[42,0] = "i"; //ਇ
			akharISCIICodes[42,1] = "Û";
          
			akharISCIICodes[43,0] = "j"; //ਜ
			akharISCIICodes[43,1] = "º";
          
			akharISCIICodes[44,0] = "k"; //ਕ
			akharISCIICodes[44,1] = "³";
          
			akharISCIICodes[45,0] = "l"; //ਲ
			akharISCIICodes[45,1] = "Ñ";
          
			akharISCIICodes[46,0] = "m"; //ਮ
			akharISCIICodes[46,1] = "Ì";
          
			akharISCIICodes[47,0] = "n"; //ਨ
			akharISCIICodes[47,1] = "Æ";
          
			akharISCIICodes[48,0] = "o";
			akharISCIICodes[48,1] = "å";
          
			akharISCIICodes[49,0] = "p"; //ਪ
			akharISCIICodes[49,1] = "È";
          
			akharISCIICodes[50,0] = "q"; //ਤ
			akharISCIICodes[50,1] = "Â";
          
			akharISCIICodes[51,0] = "r"; //ਰ
			akharISCIICodes[51,1] = "Ï";
          
			akharISCIICodes[52,0] = "s"; //ਸ
			akharISCIICodes[52,1] = "×";
          
			akharISCIICodes[53,0] = "t"; //ਟ
			akharISCIICodes[53,1] = "½";
          
			akharISCIICodes[54,0] = "u"; //ਉ
			akharISCIICodes[54,1] = "Ý";
          
			akharISCIICodes[55,0] = "v"; //ਵ
			akharISCIICodes[55,1] = "Ô";
          
			akharISCIICodes[56,0] = "w";
			akharISCIICodes[56,1] = "Ú";
          
			akharISCIICodes[57,0] = "x"; //ਣ
			akharISCIICodes[57,1] = "Á";
          
			akharISCIICodes[58,0] = "y"; //ਏ
			akharISCIICodes[58,1] = "á";
          
			akharISCIICodes[59,0] = "z";
			akharISCIICodes[59,1] = "¼";
		}

		/// <summary>
		/// The paths are relative to the working directory. Each call replaces both static DataSets
		/// for all instances.
		/// </summary>
		public void LoadData() 
		{
			string directory="../../FontConverter/data/";
			dsGurmukhiShapes = new DataSet();
			dsGurmukhiShapes.ReadXml(directory + "GurmukhiShapes.xml");
			dsFontData = new DataSet();
			dsFontData.ReadXml(directory + "FontData.xml");
		}

		/// <summary>
		/// Normalizes akhar
		/// </summary>
		public string NormalizeAkhar(string text)
		{
			// Turns single font characters into akhar sequences, so the tables need only base
			// letters plus "L" for nukta. For example "È" becomes "sL", which row 10 then matches.
			// It runs before the reorder loops so that they see the added "L".
			text = text.Replace("\u0083", "nUM");
			text = text.Replace("¢", "wN");
			text = text.Replace("È", "sL"); //ਸ਼
			text = text.Replace("É", "KL"); //ਖ਼
			text = text.Replace("Ê", "gL"); //ਗ਼
			text = text.Replace("Ë", "jL"); //ਜ਼
			text = text.Replace("Ì", "PL"); //ਫ਼
			text = text.Replace("Ü", "lL"); //ਲ਼
			text = text.Replace("¥", "S");
			return text;
		}

		/// <summary>
		/// Normalizes unicode
		/// </summary>
		public string NormalizeUnicode(string text)
		{
			// Splits six precomposed nukta letters into base letter plus U+0A3C, which the Unicode
			// table maps to "L".
			text = text.Replace("\u0A33", "\u0A32\u0A3C");
			text = text.Replace("\u0A36", "\u0A38\u0A3C");
			text = text.Replace("\u0A59", "\u0A16\u0A3C");
			text = text.Replace("\u0A5A", "\u0A17\u0A3C");
			text = text.Replace("\u0A5B", "\u0A1C\u0A3C");
			text = text.Replace("\u0A5E", "\u0A2B\u0A3C");
			return text;
		}

		/// <summary>
		/// Converts gurmukhi akhar ASCII code to ISCII code
		/// </summary>
		/// <param name="word">akhar value</param>
		public string AkharTOIscii(string word)
		{
			string result=word.Trim();
			result = NormalizeAkhar(result);
			// "ie" is replaced before the reorder loop because that loop would otherwise move its
			// 'i'.
			result = result.Replace(akharISCIICodes[1,0], akharISCIICodes[1,1]); //ਇ
			int i;
			// Moves each 'i' past the consonant it precedes in akhar. For example, "ik" becomes
			// "ki". If the next character but one is R, H, W or L, the 'i' moves past both
			// characters: "ikR" becomes "kRi". An 'i' in last position is left alone.
			for(int j = 0; j < result.Length; j++)
				if(result[j] == 'i' && result.Length > j + 1)
				{
					if(result.Length > j + 2)
						if(result[j + 2] == 'R' || result[j + 2] == 'H' || result[j + 2] == 'W' || result[j + 2] == 'L' )
						{
							result = result.Remove(j, 1);
							result = result.Insert(j + 2, "i");
							j += 2;
							continue ;
						}
					result = result.Remove(j, 1);
					result = result.Insert(j + 1, "i");
					j++;
				}
			// Expands "S" into the doubled consonant around "è". For example, "Sk" becomes "kèk",
			// with j advanced past the three characters. With a nukta, "SjL" becomes "jLèjL".
			for(int j = 0; j < result.Length; j++)
				if(result[j] == 'S' && result.Length > j + 1)
				{
					if(result.Length > j + 2 && result[j + 2] == 'L')
					{
						string c = result[j + 1] + result[j + 2].ToString();
						result = result.Remove(j, 1);
						result = result.Insert(j + 2, "è" + c);
						j += 4;
					}
					else
					{
						string c = result[j + 1].ToString();
						result = result.Remove(j, 1);
						result = result.Insert(j + 1, "è" + c);
						j += 2;
					}
				}
			// Row 1 is skipped because it was already replaced above.
			for (i = 0; i <= 59; i++)
				if(i != 1)
					result=result.Replace(akharISCIICodes[i,0],akharISCIICodes[i,1]);
			return result;
		}

		/// <summary>
		/// Converts gurmukhi akhar ISCII code to ASCII code
		/// </summary>
		/// <param name="word">akhar value</param>
		public string IsciiTOAkhar(string word)
		{
			string result=word.Trim();
			// Rows 18, 28 and 32 are skipped because their values start with "è". They are rebuilt
			// below once the following character has become an akhar letter.
			for(int i=0;i<=59;i++)
			{
				switch(i)
				{
					case 18:
						continue;
					case 28:
						continue;
					case 32:
						continue;
				}
				result=result.Replace(akharISCIICodes[i,1],akharISCIICodes[i,0]);
			}
			// Joins the two halves of row 31 back into "V".
			result = result.Replace("fL","V");
			// A "è" between two different characters marks a subjoined letter. "èh", "èr" and "èv"
			// collapse to "H", "R" and "W", so "sèh" becomes "sH". The check on the previous
			// character leaves doubled pairs for the addak loop below.
			for(int i = 1; i < result.Length; i++)
				if(result[i] == 'è' && i + 1 < result.Length && result[i - 1] != result[i + 1])
					if(result[i] == 'è' && result[i + 1] == 'h' && result[i + 1] != result[i - 1])
					{
						result = result.Remove(i, 2);
						result = result.Insert(i, "H");
					}
					else if(result[i] ==  'è' && result[i + 1] == 'r')
					{
						result = result.Remove(i, 2);
						result = result.Insert(i, "R");
					}
					else if(result[i] ==  'è' && result[i + 1] == 'v')
					{
						result = result.Remove(i, 2);
						result = result.Insert(i, "W");
					}
			// A "è" between equal letters is addak. For example, with "wkèk" at i = 2, the code
			// removes "èk" and inserts "S" before the first "k", giving "wSk". The second branch
			// handles nukta pairs: "jLèjL" becomes "SjL".
			for(int i = 0; i < result.Length; i++)
				if(result[i] == 'è' && i > 1 && i + 1 < result.Length)
					if(result[i - 1] == result[i + 1])
					{
						result = result.Remove(i, 2);
						result = result.Insert(i - 1, "S");
					}
					else if (i + 2 < result.Length && result[i - 1] == result[i + 2] && result[i - 2] == result[i + 1] && result[i - 1] == 'L')
					{
						result = result.Remove(i, 3);
						result = result.Insert(i - 2, "S");
					}
			// Moves each 'i' back before its consonant, the reverse of the reordering in
			// AkharTOIscii. "kRi" becomes "ikR", and "ki" becomes "ik". The index is not adjusted
			// after a move, because the moved 'i' lies behind it.
			for(int i = 0; i < result.Length; i++)
				if(result[i] == 'i' && i != 0)
				{
					// An 'i' followed by "e" is the "ie" vowel and must not move.
					if(i < result.Length - 1 && result[i + 1] == 'e') // It is ry not i
						continue ;
					if(i >= 2)
						if(result[i - 1] == 'R' || result[i - 1] == 'H' || result[i - 1] == 'W' || result[i - 1] == 'L' )
						{
							result = result.Remove(i, 1);
							result = result.Insert(i - 2, "i");
							continue ;
						}
					result = result.Remove(i, 1);
					result = result.Insert(i - 1, "i");
				}
			// After these vowels the shared code is written as "N" rather than "M", so only "M" in
			// other positions remains.
			result = result.Replace("wM", "wN");
			result = result.Replace("IM", "IN");
			result = result.Replace("yM", "yN");
			result = result.Replace("YM", "YN");
			result = result.Replace("oM", "oN");
			result = result.Replace("OM", "ON");
			result = result.Replace("auM", "auN");
			result = result.Replace("aUM", "aUN");
			result = result.Replace("AM", "AN");
			return result;
		}


		/// <summary>
		/// Called from the constructor. Rows 1 to 9 put each multi-letter key before the single
		/// letters it contains. Rows 58 to 60 come last.
		/// </summary>
		private void InitializeAkharUnicode()
		{
			//Vowels
			akharUnicode[0,0] = "N";//Special
			akharUnicode[0,1] = "ਂ";

			akharUnicode[1,0] = "Ew";
			akharUnicode[1,1] = "ਆ";

			akharUnicode[2,0] = "EY";
			akharUnicode[2,1] = "ਐ";

			akharUnicode[3,0] = "EO";
			akharUnicode[3,1] = "ਔ";

			akharUnicode[4,0] = "E";
			akharUnicode[4,1] = "ਅ";

			akharUnicode[5,0] = "ie";
			akharUnicode[5,1] = "ਇ";

			akharUnicode[6,0] = "eI";
			akharUnicode[6,1] = "ਈ";

			akharUnicode[7,0] = "ey";
			akharUnicode[7,1] = "ਏ";

			akharUnicode[8,0] = "au";
			akharUnicode[8,1] = "ਉ";

			akharUnicode[9,0] = "aU";
			akharUnicode[9,1] = "ਊ";

			akharUnicode[10,0] = "A";
			akharUnicode[10,1] = "ਓ";

			//Consonents
			akharUnicode[11,0] = "k";
			akharUnicode[11,1] = "ਕ";

			akharUnicode[12,0] = "K";
			akharUnicode[12,1] = "ਖ";

			akharUnicode[13,0] = "g";
			akharUnicode[13,1] = "ਗ";

			akharUnicode[14,0] = "G";
			akharUnicode[14,1] = "ਘ";

			akharUnicode[15,0] = "Z";
			akharUnicode[15,1] = "ਙ";

			akharUnicode[16,0] = "c";
			akharUnicode[16,1] = "ਚ";

			akharUnicode[17,0] = "C";
			akharUnicode[17,1] = "ਛ";

			akharUnicode[18,0] = "j";
			akharUnicode[18,1] = "ਜ";

			akharUnicode[19,0] = "J";
			akharUnicode[19,1] = "ਝ";

			akharUnicode[20,0] = "z";
			akharUnicode[20,1] = "ਞ";

			akharUnicode[21,0] = "t";
			akharUnicode[21,1] = "ਟ";

			akharUnicode[22,0] = "T";
			akharUnicode[22,1] = "ਠ";

			akharUnicode[23,0] = "f";
			akharUnicode[23,1] = "ਡ";

			akharUnicode[24,0] = "F";
			akharUnicode[24,1] = "ਢ";

			akharUnicode[25,0] = "x";
			akharUnicode[25,1] = "ਣ";

			akharUnicode[26,0] = "q";
			akharUnicode[26,1] = "ਤ";

			akharUnicode[27,0] = "Q";
			akharUnicode[27,1] = "ਥ";

			akharUnicode[28,0] = "d";
			akharUnicode[28,1] = "ਦ";

			akharUnicode[29,0] = "D";
			akharUnicode[29,1] = "ਧ";

			akharUnicode[30,0] = "n";
			akharUnicode[30,1] = "ਨ";

			akharUnicode[31,0] = "p";
			akharUnicode[31,1] = "ਪ";

			akharUnicode[32,0] = "P";
			akharUnicode[32,1] = "ਫ";

			akharUnicode[33,0] = "b";
			akharUnicode[33,1] = "ਬ";

			akharUnicode[34,0] = "B";
			akharUnicode[34,1] = "ਭ";

			akharUnicode[35,0] = "m";
			akharUnicode[35,1] = "ਮ";

			akharUnicode[36,0] = "X";
			akharUnicode[36,1] = "ਯ";

			akharUnicode[37,0] = "r";
			akharUnicode[37,1] = "ਰ";

			akharUnicode[38,0] = "l";
			akharUnicode[38,1] = "ਲ";

			akharUnicode[39,0] = "v";
			akharUnicode[39,1] = "ਵ";

			akharUnicode[40,0] = "s";
			akharUnicode[40,1] = "ਸ";

			akharUnicode[41,0] = "h";
			akharUnicode[41,1] = "ਹ";
          
			akharUnicode[42,0] = "L";
			akharUnicode[42,1] = "਼";

			//Split Vowels
			akharUnicode[43,0] = "w";
			akharUnicode[43,1] = "ਾ";

			akharUnicode[44,0] = "i";
			akharUnicode[44,1] = "ਿ";

			akharUnicode[45,0] = "I";
			akharUnicode[45,1] = "ੀ";

			akharUnicode[46,0] = "u";
			akharUnicode[46,1] = "ੁ";

			akharUnicode[47,0] = "U";
			akharUnicode[47,1] = "ੂ";

			akharUnicode[48,0] = "y";
			akharUnicode[48,1] = "ੇ";

			akharUnicode[49,0] = "Y";
			akharUnicode[49,1] = "ੈ";

			akharUnicode[50,0] = "o";
			akharUnicode[50,1] = "ੋ";

			akharUnicode[51,0] = "O";
			akharUnicode[51,1] = "ੌ";

			akharUnicode[52,0] = "V";
			akharUnicode[52,1] = "ੜ";

			akharUnicode[53,0] = "M";
			akharUnicode[53,1] = "ੰ";

			akharUnicode[54,0] = "S";
			akharUnicode[54,1] = "ੱ";

			akharUnicode[55,0] = "e";
			akharUnicode[55,1] = "ੲ";

			akharUnicode[56,0] = "a";
			akharUnicode[56,1] = "ੳ";

			akharUnicode[57,0] = "¡";
			akharUnicode[57,1] = "ੴ";

			//ਰਹ
			akharUnicode[58,0] = "R"; //Should be after other pairs happening
			// "R", "H" and "W" become virama plus consonant, that is, a subjoined letter in
			// Unicode.
			akharUnicode[58,1] = "੍ਰ";

			akharUnicode[59,0] = "H"; //ਸਹ Should be after other pairs happening
			akharUnicode[59,1] = "੍ਹ";

			//ਵਹ
			akharUnicode[60,0] = "W"; //Should be after other pairs happening
			akharUnicode[60,1] = "੍ਵ";
		}

		/// <summary>
		/// Converts Akhar text to unicode
		/// </summary>
		public  string AkharTOUnicode(string word)
		{
			string normalized=word.Trim();
			normalized = NormalizeAkhar(normalized);
			// Row 5 ("ie") is replaced before the reorder loop, for the same reason as in
			// AkharTOIscii, and it is skipped in the table pass below.
			normalized = normalized.Replace(akharUnicode[5, 0], akharUnicode[5, 1]);
		
			//Reversing order of ਿ and its relative shift
			for(int j = 0; j < normalized.Length; j++)
				if(normalized[j] == 'i' && normalized.Length > j + 1)
				{
					if(normalized.Length > j + 2)
						if(normalized[j + 2] == 'R' || normalized[j + 2] == 'H' || normalized[j + 2] == 'W' || normalized[j + 2] == 'L' )
						{
							normalized = normalized.Remove(j, 1);
							normalized = normalized.Insert(j + 2, "i");
							j += 2;
							continue ;
						}
					normalized = normalized.Remove(j, 1);
					normalized = normalized.Insert(j + 1, "i");
					j++;
				}
			// The values are Gurmukhi and the single keys are Latin, so only multi-character keys
			// depend on coming first.
			for (int j = 0; j <= 60; j++)
					if(j != 5)
						normalized = normalized.Replace(akharUnicode[j, 0], akharUnicode[j, 1]);
			return normalized;
		}
		/// <summary>
		/// converts unicode text to Akhar
		/// </summary>
		public string UnicodeTOAkhar(string word)
		{
			// The nukta letters are split first, since the table has only their base letters.
			string res=NormalizeUnicode(word.Trim());
			// Virama pairs are reduced first. Otherwise row 37 would turn the "ਰ" inside "੍ਰ" into
			// "r" and leave the virama behind.
			res=res.Replace(akharUnicode[58,1],akharUnicode[58,0]);
			res=res.Replace(akharUnicode[59,1],akharUnicode[59,0]);
			res=res.Replace(akharUnicode[60,1],akharUnicode[60,0]);

			// For example, "ਕਿ" becomes "ki" here, and the loop below makes it "ik".
			for(int i=0;i<=57;++i)
				res=res.Replace(akharUnicode[i,1],akharUnicode[i,0]);

			// Moves the sihari before its consonant, or before the consonant plus R, H, W or L. A
			// "ie" produced from "ਇ" is left in place.
			for(int j = 0; j < res.Length; j++)
				if(res[j] == 'i' && j != 0)
				{
					if(j < res.Length - 1 && res[j + 1] == 'e') // It is ry not i
						continue ;
					if(j >= 2)
						if(res[j - 1] == 'R' || res[j - 1] == 'H' || res[j - 1] == 'W' || res[j - 1] == 'L' )
						{
							res = res.Remove(j, 1);
							res = res.Insert(j - 2, "i");
							continue ;
						}
					res = res.Remove(j, 1);
					res = res.Insert(j - 1, "i");
				}
		
			return res;
		}

		/// <summary>
		/// Rewrites each of seven files, Similar0.xml to Similar6.xml, in place. Column 1 of every
		/// row is converted from ISCII through akhar to Unicode, and message boxes report progress.
		/// </summary>
		public void ConvertTOUnicode()
		{
			DataSet dataSet=new PunjabiGrammarChecker.MorphAnalyzer.data.Similar.SimilarSchema();
			for(int i=0;i<7;++i)
			{
				// The path is relative to the working directory. Reading an unreadable file throws
				// and stops the remaining files.
				dataSet.ReadXml("../../data/Similar/Similar"+i+".xml");
				DataView viewTable=dataSet.Tables[0].DefaultView;
				MessageBox.Show("Started with "+i+" having words "+ viewTable.Count);
				foreach(DataRowView row in viewTable)
				{
					// Only column 1 is converted.
					for(int j=0;j<viewTable.Table.Columns.Count;++j)
						if(j==1)
							row[j]= AkharTOUnicode(IsciiTOAkhar(row[j].ToString()));
				}
				// Commits the edited rows before the file is overwritten with the current values.
				dataSet.AcceptChanges();
				dataSet.WriteXml("../../data/Similar/Similar"+i+".xml");
				// Empties the tables so the next file's rows are not written together with this
				// file's rows.
				dataSet.Clear();
				MessageBox.Show("Finished with "+i);
			}
		}
	}
}
