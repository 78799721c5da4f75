/*
 * Checks that Conversion turns Akhar text into Unicode Gurmukhi and ISCII and back, and that it
 * splits nukta letters into a base letter and a separate dot. It also checks that ConvertTOUnicode
 * rewrites a similar-words file whose columns mix encodings, so the similar-word lookup still
 * finds the word afterwards.
 */
using PunjabiGrammarChecker.FontConverter;
using PunjabiGrammarChecker.MorphAnalyzer.data.Similar;
using Xunit;

namespace PunjabiGrammarChecker.Tests
{
	public class ConversionTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test case, so every case gets a fresh Conversion.
		/// </summary>
		Conversion conversion = new Conversion();

		[Theory]
		[InlineData("imSqr", "ਮਿੱਤਰ", "ÌÛÂèÂÏ")]		// sihari and addak
		[InlineData("iKLEwl", "ਖ਼ਿਆਲ", "´éÛ¥Ñ")]		// sihari before a nukta letter
		[InlineData("pVH", "ਪੜ੍ਹ", "ÈÀé")]			// half ha
		[InlineData("sRI", "ਸ੍ਰੀ", "×èÏÜ")]			// half ra
		[InlineData("ieh", "ਇਹ", "¦Ø")]				// the vowel letter ie
		[InlineData("gie", "ਗਇ", "µ¦")]				// ie at the end
		[InlineData("muMifEwN", "ਮੁੰਡਿਆਂ", "ÌÝ¢¿Û¥¢")]	// tippi, sihari, bindi
		public void AkharGoesToUnicodeAndIsciiAndBack(string akhar, string unicode, string iscii)
		{
			// Each case is checked in both directions for both encodings, so a mapping that is
			// right one way but loses a sign on the way back fails.
			Assert.Equal(unicode, conversion.AkharTOUnicode(akhar));
			Assert.Equal(akhar, conversion.UnicodeTOAkhar(unicode));
			Assert.Equal(iscii, conversion.AkharTOIscii(akhar));
			Assert.Equal(akhar, conversion.IsciiTOAkhar(iscii));
		}

		[Fact]
		public void NormalizeSplitsNuktaLetters()
		{
			Assert.Equal("sLhr", conversion.NormalizeAkhar("Èhr"));
			Assert.Equal("wN", conversion.NormalizeAkhar("¢"));
			Assert.Equal("ਸ਼ਹਰ", conversion.NormalizeUnicode("\u0A36ਹਰ"));
			// The Akhar and Unicode routes must agree on the split spelling, or a word typed
			// either way would not match the stored data.
			Assert.Equal(conversion.AkharTOUnicode("sLhr"), conversion.NormalizeUnicode("\u0A36ਹਰ"));
			// In Unicode the sihari follows the letter, but in the Akhar result it comes first,
			// ahead of both the base letter and its dot.
			Assert.Equal("isLhr", conversion.UnicodeTOAkhar("\u0A36ਿਹਰ"));
		}

		[Fact]
		public void ConvertToUnicodeRewritesTheSimilarFilesThatLookForSimilarReads()
		{
			Sandbox.Start();
			SimilarSchema similar = new SimilarSchema();
			// The row stores the root in Unicode but its similar word in ISCII, so the file still
			// holds something for the conversion to rewrite.
			similar.Tables[0].Rows.Add(conversion.AkharTOUnicode("muMf"), conversion.AkharTOIscii("muMfw"));
			similar.WriteXml("../../data/Similar/Similar5.xml");

			var shown = Sandbox.Answer(() => conversion.ConvertTOUnicode());
			Assert.Equal(14, shown.Count);
			// Of the fourteen messages, the eleventh reports file 5 with the single word written
			// above.
			Assert.Equal("Started with 5 having words 1", shown[10]);

			// The ISCII column now reads as the Akhar word, which shows that the file was
			// rewritten in place.
			Assert.Equal(new[] { "One similar word found", "muMfw" }, Sandbox.LookForSimilar("muMf"));
		}
	}
}
