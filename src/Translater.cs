/*
 * Loads lang.xml into a static id-to-text map, which Trans fills through Init on its first call;
 * unknown ids return an empty string.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xmlplayer
{
	public class Translater
	{
		public Translater()
		{
		}
		private static XmlDocument doc;
		private static Dictionary<int, string> dic;
		public static void Init()
		{
			doc=new XmlDocument();
			doc.XmlResolver=null;
			dic=new Dictionary<int, string>();
			using(FileStream s=File.OpenRead("lang.xml"))doc.Load(s);
			// Each child needs an integer id attribute and a CDATA section as its first child, or
			// parsing throws; a repeated id keeps the last text.
			foreach(XmlElement x in doc.DocumentElement.ChildNodes)
				dic[int.Parse(x.GetAttribute("id"))]=((XmlCDataSection)x.FirstChild).InnerText;
		}
		public static string Trans(int id)
		{
			if(dic==null)Init();
			if(dic.ContainsKey(id))
				return dic[id];
			else return "";
		}
	}
}
