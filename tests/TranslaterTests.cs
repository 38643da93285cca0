/*
 * Tests Translater by writing s elements into lang.xml in the working directory, then loading them
 * with Init. The tests check that a repeated id keeps its last text, an unknown id gives an empty
 * string, and a rewritten file is reloaded.
 */
using System.IO;
using xmlplayer;
using Xunit;

public class TranslaterTests
{
	static void Load(string body)
	{
		File.WriteAllText("lang.xml","<l>"+body+"</l>");
		Translater.Init();
	}
	[Fact]
	public void Trans_gives_text_last_of_repeated_and_empty_for_unknown()
	{
		Load("<s id=\"1\"><![CDATA[a]]></s><s id=\"2\"><![CDATA[b]]></s><s id=\"2\"><![CDATA[c]]></s>");
		Assert.Equal("a",Translater.Trans(1));
		Assert.Equal("c",Translater.Trans(2));
		Assert.Equal("",Translater.Trans(3));
	}
	[Fact]
	public void Init_reads_rewritten_file()
	{
		Load("<s id=\"1\"><![CDATA[a]]></s>");
		Load("<s id=\"1\"><![CDATA[b]]></s>");
		// FileShare.None fails while another handle is open, so this checks that Init has released
		// the file.
		new FileStream("lang.xml",FileMode.Open,FileAccess.Read,FileShare.None).Dispose();
		Assert.Equal("b",Translater.Trans(1));
	}
	[Fact]
	public void Init_throws_without_cdata()
	{
		Assert.Throws<System.InvalidCastException>(()=>Load("<s id=\"1\">a</s>"));
	}
}
