/*
 * Loads a text file named through prFileName into an ArrayList, one string per line.
 */
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Collections;


namespace ValidationToolForEReturn
{
	public sealed class MainClass 
	{
		public string fileNAME = string.Empty;
		public ArrayList arrFileData;
		StreamReader fileReader;

		public string prFileName//property
		{
			get
			{
				return fileNAME;
			}
			set
			{
				fileNAME=value;
			}
		}//gettin the file name

		public ArrayList openTextFile()
		{
			// With an empty name nothing is read, and the list from the last read, or null before
			// any, is returned.
			if(fileNAME != "")
			{
				arrFileData=new ArrayList();
				fileReader=new StreamReader(fileNAME);
				while(!fileReader.EndOfStream)
				{
					arrFileData.Add(fileReader.ReadLine());
				}
			}
			if(fileReader != null)
			{
				fileReader.Close();
			}
			return arrFileData; 
		}
	}
}
