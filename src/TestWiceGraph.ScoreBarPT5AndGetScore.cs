/*
 * Reads test results from text files and turns them into either a bar chart or a single score for
 * the form. ScoreBarPT5 reads a user file, an average file and a topper file. It takes four values
 * from each: three marks and their sum, with "a" counted as zero. It plots these as red, blue and
 * green bars over the labels P, C, M and PCM. Each GetScore method opens PTUser.txt, CTUser.txt or
 * FTUser.txt and finds a test number in the file's second line; it returns the score at that
 * position in the file's ninth line. GetSelectedTestNo turns the combo box text into a number from
 * 1 to 14, and GetSelectedTestScore routes that number to the matching GetScore method.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using ZedGraph;
using ComponentFactory.Krypton.Toolkit;
namespace SelmeLor 
{
	public partial class TestWiceGraph : System.Windows.Forms.Form
	{
		#region bar graph
		
		/// <summary>
		/// Builds the three-series bar chart. Only FileNotFoundException and
		/// DirectoryNotFoundException are caught. A file with too few lines makes ReadLine return
		/// null and the next call on it throw. Text that double.Parse rejects also escapes this
		/// method. In both cases the pane already has its titles set and zc's curves cleared.
		/// </summary>
		private void ScoreBarPT5(ZedGraphControl zc)
		{
			LoadPath();
			// The average and topper files are looked up in the working directory as it is now,
			// before it is changed a few lines below.
			string avgPath = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
			string topPath = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
			
			string currntDirectory = Directory.GetCurrentDirectory();
			DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
			// The working directory becomes its parent and stays there after this method returns.
			// Any later code that reads the working directory starts from that parent folder.
			Directory.SetCurrentDirectory(dinfo.FullName);
			// The user file sits in ln\Performance under that parent folder, not beside the
			// average and topper files.
			string userPath = dinfo.FullName + "\\ln\\Performance\\"+"PTUser.txt";
			
			zc.GraphPane.CurveList.Clear();
			
			
			 try
			{	
                // myPane starts as zc's pane but is replaced by zedGraphControl2's pane on the
                // next line. The titles, axis settings and bars below go to that pane. zc itself
                // only has its curves cleared above and its axes recomputed and redrawn at the
                // end.
                GraphPane myPane = zc.GraphPane;		
                
                // Set the Titles
               myPane = zedGraphControl2.GraphPane;
               // The control is made visible before any file is opened, so it shows even when a
               // file turns out to be missing.
               zedGraphControl2.Visible = true;
               // A base tic and steps of 1 give one tick per bar group on the X axis.
               myPane.XAxis.Scale.BaseTic = 1;
               myPane.XAxis.Scale.MinorStep =1;
               myPane.XAxis.Scale.MajorStep =1;
               myPane.Title.Text = "Score Graph for PT5";
				myPane.XAxis.Title.Text = "Test";
				myPane.YAxis.Title.Text = "Score";
				
			   // Text labels in bar-group order. The four values of each series fill P, C, M and
			   // PCM, and the fifth, empty label has no value to match.
			   string[] labels = { "P","C","M","PCM",""};
               
                FileStream fs;
                StreamReader sr;
                FileStream fs1;
                StreamReader sr1;
                FileStream fss;
                StreamReader srr;
                // All three files are opened before any is read, so a missing file ends the method
                // before any line is parsed or any bar is added.
                fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs);
                fs1 = new FileStream(avgPath, FileMode.Open, FileAccess.Read);
                sr1 = new StreamReader(fs1);
                fss = new FileStream(topPath, FileMode.Open, FileAccess.Read);
				srr = new StreamReader(fss);
               
                string score;
                string marks;
                string userLabel;
                string topicNumber;
                string modlue;

//user	
               userLabel = sr.ReadLine().Trim();
               // User file layout as read here: the first line is the series label, the second the
               // list of test numbers, the third scores, the fifth marks and the seventh the
               // module line. The one-pass loops skip the fourth and sixth lines.
               topicNumber = sr.ReadLine();
               score = sr.ReadLine();
               for(int j=0;j<1;j++)
               {
               sr.ReadLine();
               }
               marks = sr.ReadLine();
               for(int j=0;j<1;j++)
               {
               sr.ReadLine();
               }
               modlue = sr.ReadLine();
                 
            
               // Each line is split on the separators in arr1 with empty entries dropped, so
               // repeated separators do not create blank fields.
               string[] arraySplitScore3 = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               string[] arraySplitmarks = marks.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               string[] arraySplitmodule = modlue.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               
               // d is what Concanate returns for the score, marks and module fields. The user loop
               // below indexes it as one flat array, using the position of test 16 and the number
               // of listed tests.
               string[] d = Concanate(arraySplitScore3, arraySplitmarks, arraySplitmodule);
               // Four slots: the first three hold marks and the last holds their sum.
               double[] userMarks = new double[4] ;
               
               sr.Close();
               fs.Close();

//average
               for(int j=0;j<2;j++)
               {
               // The average file skips its first two lines and takes scores, marks and module
               // from the third, fifth and seventh lines, the same positions the user file uses.
               sr1.ReadLine();
               }
               score = sr1.ReadLine();

               for(int j=0;j<1;j++)
               {
                   sr1.ReadLine();
               }
               marks = sr1.ReadLine();
               for(int j=0;j<1;j++)
               {
                   sr1.ReadLine();
               }
               modlue = sr1.ReadLine();
               
               string[] arraySplitScore1 = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               string[] arraySplitmarks1 = marks.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               string[] arraySplitmodule1 = modlue.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               // p holds the average's fields in the same combined form as d.
               string[] p = Concanate(arraySplitScore1, arraySplitmarks1, arraySplitmodule1);
               // Same four-slot layout as userMarks.
               double[] averRanker = new double[4] ;
               sr1.Close();
               fs1.Close();
               
//Topper
				for(int j=0;j<2;j++)
               {
               // The topper file follows the average file's layout exactly.
               srr.ReadLine();
               }
               score = srr.ReadLine();

               for(int j=0;j<1;j++)
               {
                  srr.ReadLine();
               }
               marks = srr.ReadLine();
               for(int j=0;j<1;j++)
               {
                   srr.ReadLine();
               }
               modlue = srr.ReadLine();
               
               string[] arraySplitScore2 = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               string[] arraySplitmarks2 = marks.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               string[] arraySplitmodule2 = modlue.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
              
               // p1 holds the topper's fields in the same combined form as d and p.
               string[] p1 = Concanate(arraySplitScore2, arraySplitmarks2, arraySplitmodule2);
               double[] topCandidate = new double[4] ;
               srr.Close();
               fss.Close();
               
               
               // 6 here means test 16 was not found in the list. While moduleNo stays 6 the user
               // loop is skipped and all four user bars stay at 0.
               int moduleNo;
				moduleNo = 6;

				// The user's second line lists test numbers. The position of "16" in it, compared
				// after Trim, becomes the starting index into d.
				string[] arraySplitMod = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
				for (int j = 0; j < arraySplitMod.Length; j++)
				{

					// The break makes the first match win if "16" appears more than once.
					if (arraySplitMod[j].Trim() == "16")
					{
						moduleNo = j;
						break;
					}
				}
				
				// val is the number of tests listed minus one, so the stride below is val+1. For
				// example, five listed tests give val=4 and a stride of 5. Starting at moduleNo=4,
				// the loop reads d[4], d[9] and d[14].
				int val = arraySplitMod.Length-1;
                // The body runs once when Concanate has returned a non-null d, since nothing
                // inside changes d.
                do 
                {
	               int indexUser = 0;
                   double SumMarks1 = 0;
                   if (moduleNo != 6)
					{
						// Walks d from moduleNo in steps of val+1. Every branch of the if chain
						// below adds val+1, because val is never negative here: an empty test list
						// leaves moduleNo at 6 and skips this loop.
						for (int i = moduleNo; i < d.Length; )
						{

							// An "a" entry stores 0 and adds nothing to the sum. Example: fields
							// 40, a, 30 give userMarks 40, 0 and 30, with 70 in slot 3.
							if (d[i].Equals("a"))
							{
								userMarks[indexUser] = 0;

							}
							else
							{
								// double.Parse uses the current culture and throws FormatException
								// on any other text; no catch below handles that.
								userMarks[indexUser] = double.Parse(d[i]);
								SumMarks1 = SumMarks1 + double.Parse(d[i]);
							}

							indexUser++;
							if (val == 0)
							{
								i += 1;
							}
							if (val == 1)
							{
								i += 2;
							}
							if (val == 2)
							{
								i += 3;
							}
							if (val == 3)
							{
								i += 4;
							}
							if (val >= 4)
							{
								i += val + 1;
							}

							// After the third value the sum goes into slot 3 and the loop stops.
							// If d runs out first, slot 3 keeps 0 rather than the partial sum.
							if (indexUser == 3)
							{
								userMarks[indexUser] = SumMarks1;
								break;
							}

						}
					}
					
					// Counters are reset so the average series starts filling averRanker from slot
					// 0.
					indexUser = 0;
					SumMarks1 = 0;

					// The average series starts at fixed index 2 with a fixed stride of 5, not at
					// the position of test 16, so it reads p[2], p[7] and p[12].
					for (int i = 2; i < p.Length; i += 5)
					{
						if (p[i].Equals("a"))
						{
							averRanker[indexUser] = 0;

						}
						else
						{
							averRanker[indexUser] = double.Parse(p[i]);
							SumMarks1 = SumMarks1 + double.Parse(p[i]);
						}
						indexUser++;


						// The same rule as for the user: three marks, then their sum in slot 3.
						if (indexUser == 3)
						{
							averRanker[indexUser] = SumMarks1;
							break;
						}

					}
					indexUser = 0;
					SumMarks1 = 0;
					// The topper series reads p1[2], p1[7] and p1[12], with the same "a" and sum
					// rules as the average.
					for (int i = 2; i < p1.Length; i += 5)
					{
						if (p1[i].Equals("a"))
						{
							topCandidate[indexUser] = 0;

						}
						else
						{
							topCandidate[indexUser] = double.Parse(p1[i]);
							SumMarks1 = SumMarks1 + double.Parse(p1[i]);
						}
						indexUser++;

						if (indexUser == 3)
						{
							topCandidate[indexUser] = SumMarks1;
							break;
						}

					}


			   }
			   while (d == null);
				
				// AddBar gets null X values, so ZedGraph places the four Y values at ordinal
				// positions, which the text axis set below labels P, C, M and PCM. The user's bar
				// is named after the first line of the user file.
				BarItem bar = myPane.AddBar(userLabel, null, userMarks, Color.Red);
				// Each series gets a colour-white-colour gradient fill in its own colour.
				bar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
				bar = myPane.AddBar("Average", null, averRanker, Color.Blue);
				bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
				bar = myPane.AddBar("Topper", null, topCandidate, Color.Green);
				bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
			
			    // Draw the X tics between the labels instead of at the labels
				myPane.XAxis.MajorTic.IsBetweenLabels = true;

				// Set the XAxis labels
				myPane.XAxis.Scale.TextLabels = labels;
				// Set the XAxis to Text type
				myPane.XAxis.Type = AxisType.Text;

				// Fill the pane background
				myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

				// Fill the area with a gradient and angle
				myPane.Chart.Fill = new Fill(Color.White,
						Color.FromArgb(255, 255, 166), 90F);
				
				// Calculate the axis ranges
				zc.AxisChange();
				// AxisChange has already recomputed zc's ranges from its curves; Refresh repaints
				// it.
				zc.Refresh();
			  }
				

			
			
			catch(System.IO.FileNotFoundException fe)
			{
				// A missing file only clears lblRank. No bars are added, and the pane keeps the
				// titles already set.
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				// A missing folder is handled the same way as a missing file.
				lblRank.Text="";
			}
			
			
		}
		
		//BarPT5 end
		
		#endregion
		
		private double GetScorePT1()
		{
 				    // Returns the user's PT1 score from PTUser.txt. It finds "1" among the test
 				    // numbers on the file's second line and takes the field at that position on
 				    // the ninth line. An "a" field gives 0. A missing file or folder clears
 				    // lblRank and returns 0.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				// The file is looked up in ln\Performance under the parent of the working
	 				// directory as it stands after LoadPath. Unlike ScoreBarPT5, this does not
	 				// change the working directory.
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"PTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	// The first line is read only to move past it; its trimmed value is not used.
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                // Six more lines are skipped, so score is the file's ninth line.
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				// There is no break, so the last position holding exactly "1" wins; no Trim is
 				// applied. If nothing matches, tNum stays 0 and the first score is returned.
 				// Example: entries 4, 1, 7 give tNum 1.
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="1")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				// An index past the end of the score fields throws IndexOutOfRangeException, which
				// these catches do not handle.
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				// A missing file clears lblRank and falls through to the final return.
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			// Reached only after a caught exception, so this returns the initial 0.
			return marks;
		
		}
		
		
		/// <summary>
		/// Same steps as GetScorePT1 on PTUser.txt, but looks for test number "2". It returns 0 for
		/// "a" and for a missing file or folder.
		/// </summary>
		private double GetScorePT2()
		{
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"PTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  // If "2" appears more than once, the last position is used.
                  if(arraySplitFileName[i]=="2")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		
		/// <summary>
		/// Reads PTUser.txt like the PT1 and PT2 readers and returns the ninth-line score at the
		/// position of "3". GetSelectedTestScore calls it for number 3.
		/// </summary>
		private double GetScorePT3()
		{
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"PTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                // tNum starts at 0, so a list without "3" returns the first score field instead of
                // 0.
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="3")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		//PT3 end		
		
		#region CT1 Score
			
		private double GetScoreCT1()
		{
 				    // Reads CTUser.txt, which has the same layout: the second line lists test
 				    // numbers and the ninth holds scores. Returns the score at the position of
 				    // "4", 0 for "a", and 0 with lblRank cleared when the file or folder is
 				    // missing.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				// The CT1 to CT5 readers all use this file; they differ only in the test
	 				// number they look for, 4 to 8.
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"CTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="4")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		//ScoreCT1 end
		#endregion
		
		#region CT2 score
		private double GetScoreCT2()
		{
 				    // Returns the CTUser.txt ninth-line score at the last position of "5" on the
 				    // second line.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"CTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="5")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				// double.Parse throws on text that is neither "a" nor a number. Only the two
				// file-system exceptions are caught.
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		//CT2 end
		#endregion
		
		#region CT3 score
		
		
		private double GetScoreCT3()
		{
 				    // Returns the CTUser.txt score at the last position of "6", with the same
 				    // fallbacks as the other CT readers.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"CTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				// Positions are counted after empty entries are removed. The test list and the
 				// score list must keep their fields in the same order for the index to line up.
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="6")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		//CT3 end
		#endregion
		
		#region CT4 score
		
		
		private double GetScoreCT4()
		{
 				    // Returns the CTUser.txt score at the last position of "7"; an "a" field or a
 				    // missing file gives 0.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"CTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="7")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		//CT4 end
		#endregion
		
		#region CT5
		private double GetScoreCT5()
		{
 				    // Returns the CTUser.txt score at the last position of "8", the highest test
 				    // number looked for in this file.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"CTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="8")
                  {
                      tNum = i;
                  }
               }
               
                // The reader and stream are closed before the field is parsed, so a parse failure
                // here does not leave the file open.
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		//CT5 end
		
		#endregion
		
		
		private double GetScoreFT1()
		{
 				    // Returns the user's FT1 score from FTUser.txt, found at the last position of
 				    // "9" among the second-line test numbers.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				// The FT1 to FT6 readers use this file and look for test numbers 9 to 14.
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"FTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="9")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		
		/// <summary>
		/// Returns the FTUser.txt ninth-line score at the position of "10", or 0 for "a" or a
		/// missing file or folder.
		/// </summary>
		private double GetScoreFT2()
		{
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"FTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  // Matching is exact, case-sensitive string equality without Trim, so an entry
                  // left with surrounding whitespace by the split does not match.
                  if(arraySplitFileName[i]=="10")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		
		/// <summary>
		/// Returns the FTUser.txt score at the last position of "11", with the same fallbacks as
		/// the other readers.
		/// </summary>
		private double GetScoreFT3()
		{
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"FTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="11")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		//FT3 end
		
		
		private double GetScoreFT4()
		{
 				    // Returns the FTUser.txt score at the last position of "12".
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"FTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="12")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		//FT4 end
		
		
		private double GetScoreFT5()
		{
 				    // Returns the FTUser.txt score at the last position of "13".
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"FTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="13")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		//FT5 end
		
		
		private double GetScoreFT6()
		{
 				    // Returns the FTUser.txt score at the last position of "14", the highest
 				    // number GetSelectedTestScore dispatches.
 				    LoadPath();
					double marks = 0;
					
					string currntDirectory = Directory.GetCurrentDirectory();
	 				DirectoryInfo dinfo= Directory.GetParent(currntDirectory);
	 				string userPath = dinfo.FullName + "\\ln\\Performance\\"+"FTUser.txt";
 			try
 			{   
 				FileStream fs = new FileStream(userPath, FileMode.Open, FileAccess.Read);
               	StreamReader sr = new StreamReader(fs);
               	string path = sr.ReadLine().Trim();
               
                string topicNumber = sr.ReadLine();     
                int j;
                for(j=0;j<6;j++)
                {
               		sr.ReadLine();
                }
                string score = sr.ReadLine();
               
                string[] arraySplitScore = score.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arraySplitFileName = topicNumber.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                
                int tNum=0;
 				for (int i = 0; i < arraySplitFileName.Length; i++)
               {
                  if(arraySplitFileName[i]=="14")
                  {
                      tNum = i;
                  }
               }
               
                sr.Close();
				fs.Close();
				if(arraySplitScore[tNum].Equals("a"))
					{
						marks = 0;

					}
				else
					{
						marks = double.Parse(arraySplitScore[tNum]);
					}
				
				return marks;
				
			}
			catch(System.IO.FileNotFoundException fe)
			{
				lblRank.Text="";
			}
			
			catch(DirectoryNotFoundException de)
			{
				lblRank.Text="";
			}
			
			return marks;
		
		}
		
		
			
		/// <summary>
		/// Maps the trimmed text of the selected cmbTestNo item to 1–14, in the order PT1–PT3,
		/// CT1–CT5, FT1–FT6; for example, "CT2" gives 5. Any other text gives 0. An item must be
		/// selected, since SelectedItem is dereferenced directly.
		/// </summary>
		private int GetSelectedTestNo()
		{
			int selTestNo = 0;
			string selectedTest=cmbTestNo.SelectedItem.ToString().Trim();
					switch(selectedTest)
					{
						case "PT1":
							selTestNo = 1;
						break;
						
						case "PT2":
							selTestNo = 2;
						break;
						
						case "PT3":
							selTestNo = 3;
						break;
						
						case "CT1":
							selTestNo = 4;
						break;
						
						case "CT2":
							selTestNo = 5;
						break;
						
						case "CT3":
							selTestNo = 6;
						break;
						
						case "CT4":
							selTestNo = 7;
						break;
						
						case "CT5":
							selTestNo = 8;
						break;
						
						case "FT1":
							selTestNo = 9;
						break;
						
						case "FT2":
							selTestNo = 10;
						break;
						
						case "FT3":
							selTestNo = 11;
						break;
						
						case "FT4":
							selTestNo = 12;
						break;
						
						case "FT5":
							selTestNo = 13;
						break;
							
						case "FT6":
							selTestNo = 14;
						break;
					}
			return selTestNo;	
		}
		/// <summary>
		/// Dispatches a number from GetSelectedTestNo to the matching reader: 1–3 go to the PT
		/// readers, 4–8 to the CT readers and 9–14 to the FT readers. The number is also the test
		/// number that reader searches for; for example, 9 calls GetScoreFT1, which looks for "9"
		/// in FTUser.txt. 0 or any other number returns 0 without reading a file.
		/// </summary>
		private double GetSelectedTestScore(int no)
		{
			double score = 0;
			int selectedTest=no;
					switch(selectedTest)
					{
						case 1:
							score =  GetScorePT1();
						break;
						
						case 2:
							score =  GetScorePT2();
						break;
						
						case 3:
							score =  GetScorePT3();
						break;
						
						case 4:
							score =  GetScoreCT1();
						break;
						
						case 5:
							score =  GetScoreCT2();
						break;
						
						case 6:
							score =  GetScoreCT3();
						break;
						
						case 7:
							score =  GetScoreCT4();
						break;
						
						case 8:
							score =  GetScoreCT5();
						break;
						
						case 9:
							score =  GetScoreFT1();
						break;
						
						case 10:
							score =  GetScoreFT2();
						break;
						
						case 11:
							score =  GetScoreFT3();
						break;
						
						case 12:
							score =  GetScoreFT4();
						break;
						
						case 13:
							score =  GetScoreFT5();
						break;
							
						case 14:
							score =  GetScoreFT6();
						break;
					}
			return score;		
			
		}
	 
		
		
	}
}
