/*
 * Holds one CPR episode as text fields plus three 6×2 tables for depth, rate and pause bins, where
 * column 0 holds a percentage per bin and column 1 a count derived from it. InitData clears every
 * field, and then the setters and direct writes to column 0 fill the record. ProcessBins must run
 * after the compressions, series total and percentages are set, because it parses them to derive
 * the counts and the mean pause. WriteData then appends one tab-separated row, adding a header row
 * first when the file is nearly empty.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CPRcardViewer
{
    class Episodes
    {
        private String strCardNo;
        private String strSinceTime;
        private String strTimeStamp;
        private String strDate;
        private String strTime;
        private String strDuration;
        private String strType;
        private String strPatient;
        private String strSurface;
        private String strComps;
        private String strSeriesTot;
        private String strAdqDepth;
        private String strAvgDepth;
        private String strFlowTime;
        private String strAvgRate;
        private String strAdqRate;
        private String strBelowDepth;
        private String strDeepDepth;
        private String strSlowRate;
        private String strAvgPause;
        private String strComments;
        /// <summary>
        /// Six bins by two columns: column 0 is the percentage, which WriteData writes out, and
        /// column 1 is the count that ProcessBins derives from it. The arrays are public, and this
        /// class never writes column 0 except when InitData clears it.
        /// </summary>
        public int[,] DepthBins = new int [6,2]; 
        public int[,] RateBins = new int [6,2];
        public int[,] PauseBins = new int [6,2];
        /// <summary>
        /// Integer flow time kept beside strFlowTime; nothing here converts one into the other, and
        /// WriteData writes only the string.
        /// </summary>
        private int valFlowTime;
        

        public Episodes()
        {
        }

        /// <summary>
        /// Call this before setCardNo for each new episode, since setCardNo prepends onto the
        /// current card number instead of replacing it.
        /// </summary>
        public void InitData()
        {
            strCardNo = "";
            strSinceTime = "";
            strTimeStamp = "";
            strTime = "";
            strDate = "";
            strDuration = "";
            strType = "";
            strPatient = "";
            strSurface = "";
            strComps = "";
            strSeriesTot = "";
            strAdqDepth = "";
            strAvgDepth = "";
            strFlowTime = "";
            strAvgRate = "";
            strAdqRate = "";
            strBelowDepth = "";
            strDeepDepth = "";
            strSlowRate = "" ;
            strAvgPause = " ";
            strComments = " ";
            valFlowTime = 0;
            // Clearing with Length covers all 12 cells of each 6×2 array, so both the percentages
            // and the derived counts go to zero.
            System.Array.Clear(DepthBins, 0, DepthBins.Length);
            System.Array.Clear(RateBins, 0, RateBins.Length);
            System.Array.Clear(PauseBins, 0, PauseBins.Length);
        }

        public String getCardNo()
        {
            return strCardNo;
        }
        /// <summary>
        /// Reverses the order of two-character pairs and prepends them to strCardNo: with strCardNo
        /// empty, "A1B2C3" gives "C3B2A1". The input must have an even length, because with one
        /// character left Substring(0, 2) throws ArgumentOutOfRangeException.
        /// </summary>
        public void setCardNo(String val)
        {
            while (val.Length > 0)
            {
                strCardNo = val.Substring(0, 2) + strCardNo;
                val = val.Remove(0, 2);
            }
        }

        public String getSinceTime()
        {
            return strSinceTime;
        }
        public void setSinceTime(String val)
        {
            strSinceTime = val;
        }
        public String getTimeStamp()
        {
            return strTimeStamp;
        }
        public void setTimeStamp(String val)
        {
            strTimeStamp = val;
        }
        public String getDate()
        {
            return strDate;
        }
        public void setDate(String val)
        {
            strDate = val;
        }
        public String getTime()
        {
            return strTime;
        }
        public void setTime(String val)
        {
            strTime = val;
        }
        /// <summary>
        /// strDuration must hold a whole number of seconds; the empty string that InitData leaves
        /// makes Convert.ToInt32 throw FormatException. For "125", min is 2 and sec is 125 - 120 =
        /// 5, giving "2 minutes 5 seconds".
        /// </summary>
        public String getDuration()
        {
            int seconds = Convert.ToInt32(strDuration);
            int min = seconds / 60;
            int sec = seconds - (min * 60);
            String retStr = min + " minutes " + sec + " seconds";
            return retStr;
        }
        public void setDuration(String val)
        {
            strDuration = val;
        }
        public String getType()
        {
            return strType;
        }
        public void setType(String val)
        {
            strType = val;
        }
        public String getPatient()
        {
            return strPatient;
        }
        public void setPatient(String val)
        {
            strPatient = val;
        }
        public String getSurface()
        {
            return strSurface;
        }
        public void setSurface(String val)
        {
            strSurface = val;
        }
        public String getComps()
        {
            return strComps;
        }
        public void setComps(String val)
        {
            strComps = val;
        }
        public String getSeriesTot()
        {
            return strSeriesTot;
        }
        public void setSeriesTot(String val)
        {
            strSeriesTot = val;
        }
        public String getAdqDepth()
        {
            return strAdqDepth;
        }
        public void setAdqDepth(String val)
        {
            strAdqDepth = val;
        }
        public String getAvgDepth()
        {
            return strAvgDepth;
        }
        public void setAvgDepth(String val)
        {
            strAvgDepth = val;
        }
        public String getFlowTime()
        {
            return strFlowTime;
        }
        public void setFlowTime(String val)
        {
            strFlowTime = val;
        }
        public int getFlowTimeVal()
        {
            return valFlowTime;
        }
        public void setFlowTimeVal(int val)
        {
            valFlowTime = val;
        }
        public String getAvgRate()
        {
            return strAvgRate;
        }
        public void setAvgRate(String val)
        {
            strAvgRate = val;
        }
        public String getAdqRate()
        {
            return strAdqRate;
        }
        public void setAdqRate(String val)
        {
            strAdqRate = val;
        }
        public String getBelowDepth()
        {
            return strBelowDepth;
        }
        public void setBelowDepth(String val)
        {
            strBelowDepth = val;
        }
        public String getDeepDepth()
        {
            return strDeepDepth;
        }
        public void setDeepDepth(String val)
        {
            strDeepDepth = val;
        }
        public String getSlowRate()
        {
            return strSlowRate;
        }
        public void setSlowRate(String val)
        {
            strSlowRate = val;
        }
        public String getAvgPause()
        {
            return strAvgPause;
        }

        public String getComments()
        {
            return strComments;
        }
        public void setComments(String val)
        {
            strComments = val;
        }

        /// <summary>
        /// Turns each bin percentage into a count, out of the compressions for depth and rate and
        /// out of the series total for pauses, then stores the weighted mean pause as text.
        /// strComps and the series total must both parse as integers, or Convert.ToInt32 throws.
        /// </summary>
        public void ProcessBins()
        {
            int maxIdx = 0, sum = 0;    // index of the largest bin in depth or rate, and the total for that set
            int numComps = Convert.ToInt32(strComps);
            // Each count is percentage × total / 100, cast to int so the fraction is dropped: 33%
            // of 50 compressions is 16.5, which is stored as 16.
            DepthBins[0, 1] = (int)(DepthBins[0, 0] * numComps * 0.01);
            DepthBins[1, 1] = (int)(DepthBins[1, 0] * numComps * 0.01);
            DepthBins[2, 1] = (int)(DepthBins[2, 0] * numComps * 0.01);
            DepthBins[3, 1] = (int)(DepthBins[3, 0] * numComps * 0.01);
            DepthBins[4, 1] = (int)(DepthBins[4, 0] * numComps * 0.01);
            DepthBins[5, 1] = (int)(DepthBins[5, 0] * numComps * 0.01);
            // Sums the truncated counts and finds the largest bin; the strict > keeps the lowest
            // index on a tie.
            for (int i = 0; i < 6; i++)
            {
                sum += DepthBins[i, 1];
                if (DepthBins[i, 1] > DepthBins[maxIdx, 1])
                    maxIdx = i;
            }
            // For 33, 33 and 34 percent of 50, the counts are 16, 16 and 17 (sum 49), so bin 2
            // becomes 18. If the percentages add up to more than 100, the difference is negative
            // and that bin shrinks.
            DepthBins[maxIdx, 1] += (numComps - sum);  // make sure depth bins add up
            System.Console.WriteLine("Modified depths by {0}", numComps - sum);

            RateBins[0, 1] = (int)(RateBins[0, 0] * numComps * 0.01);
            RateBins[1, 1] = (int)(RateBins[1, 0] * numComps * 0.01);
            RateBins[2, 1] = (int)(RateBins[2, 0] * numComps * 0.01);
            RateBins[3, 1] = (int)(RateBins[3, 0] * numComps * 0.01);
            RateBins[4, 1] = (int)(RateBins[4, 0] * numComps * 0.01);
            RateBins[5, 1] = (int)(RateBins[5, 0] * numComps * 0.01);
            // Both must be reset here, or the rate pass would start from the depth pass's largest
            // index and running sum and get the wrong correction.
            maxIdx = 0; sum = 0;
            for (int i = 0; i < 6; i++)
            {
                sum += RateBins[i, 1];
                if (RateBins[i, 1] > RateBins[maxIdx, 1])
                    maxIdx = i;
            }
            RateBins[maxIdx, 1] += (numComps - sum);  // make sure rate bins add up
            System.Console.WriteLine("Modified rates by {0}", numComps - sum);
            
            // Pause counts use the series total, not the compressions, and get no rounding
            // correction, so their sum can fall short of numpause.
            int numpause = Convert.ToInt32(getSeriesTot());
            PauseBins[0, 1] = (int)(PauseBins[0, 0] * numpause * 0.01);
            PauseBins[1, 1] = (int)(PauseBins[1, 0] * numpause * 0.01);
            PauseBins[2, 1] = (int)(PauseBins[2, 0] * numpause * 0.01);
            PauseBins[3, 1] = (int)(PauseBins[3, 0] * numpause * 0.01);
            PauseBins[4, 1] = (int)(PauseBins[4, 0] * numpause * 0.01);
            PauseBins[5, 1] = (int)(PauseBins[5, 0] * numpause * 0.01);
            // The mean weighs each count by a length in its bin (60 s for over 60) and divides by the
            // pause count. It is cast to int, so any fraction is dropped before it is stored as text.
            int avgPause = (int)((PauseBins[0, 1] * 3.5 + PauseBins[1, 1] * 7.5 + PauseBins[2, 1] * 13.5 + PauseBins[3, 1] * 22.5 + PauseBins[4, 1] * 45 + PauseBins[5, 1] * 60) / Math.Max(numpause, 1.0));
            // For numpause 4 with 50, 25 and 25 percent in the first three bins, the counts are 2,
            // 1 and 1, so (7 + 7.5 + 13.5) / 4 = 7 and "7" is stored. When numpause is 0, Math.Max
            // makes the divisor 1, so the result is 0 instead of NaN.
            strAvgPause = avgPause.ToString();

        }

        /// <summary>
        /// Writes only when filePath already exists; otherwise it writes nothing and creates no
        /// file. The row includes strAvgPause exactly as ProcessBins left it, so call ProcessBins
        /// first.
        /// </summary>
        public void WriteData(String filePath)
        {
            int cycles;
            if (File.Exists(filePath) == true)
            {
                FileInfo f = new FileInfo(filePath);
                // A file under 20 bytes is taken as having no header, so the column names are
                // written before the data row; a file that already holds the header is longer than
                // that.
                if (f.Length < 20)
                {
                    using (StreamWriter sw = File.AppendText(filePath))
                    {
                        // The header and the data row each have 37 tab-separated columns in the
                        // same order (9, 9, 6, 6, 6 and then 1), so a column added to one must be
                        // added to the other.
                        sw.Write("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", new object[]
                        {"Card ID","Date","StartTime","Duration(sec)","Therapy Type","Patient","Surface","Compressions","Cycles"});
                        sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", "Adequate Depth(%)",
                            "Mean Depth(mm)", "Hands on Time(sec)", "Mean Rate(cpm)",
                            "Adequate Rate(%)", "% Below Depth", "% Too Deep Depth","% Too Slow Rate", "Mean Pause Length(sec)");
                        sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                            "Depth to 30(%)", "Depth to 40(%)", "Depth to 50(%)", "Depth to 60(%)", "Depth to 70(%)", "Depth over 70(%)");
                        sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                            "Rate under 90(%)", "Rate to 100(%)", "Rate to 110(%)", "Rate to 120(cpm)", "Rate to 140(%)", "Rate over 140(%)");
                        sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                            "Pause Under 5(%)", "Pause to 10(%)", "Pause to 15(%)", "Pause to 30(sec)", "Pause to 60(%)", "Pause over 60(%)");
                        sw.Write("\t{0}", "Comments"); 
                        sw.WriteLine();
                    }
                }
                // This writer opens only after the header writer's using block has disposed it, so
                // the header is flushed before the row is appended.
                using (StreamWriter sw = File.AppendText(filePath))
                {
                    // The Cycles column is the series total plus one, so "3" gives 4; a series
                    // total that is not a number throws here.
                    cycles = 1 + Convert.ToInt32(getSeriesTot());
                    sw.Write("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", new object[]
                    {strCardNo, strDate, strTime, strDuration, strType, strPatient,
                     strSurface, strComps, cycles.ToString()});
                    sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}", strAdqDepth,
                        strAvgDepth, strFlowTime, strAvgRate, strAdqRate, strBelowDepth, strDeepDepth,
                        strSlowRate, strAvgPause);
                    // Writes column 0, the percentages, to match the (%) headers; the column 1
                    // counts are not written.
                    sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}", 
                        DepthBins[0,0], DepthBins[1,0], DepthBins[2,0], DepthBins[3,0], DepthBins[4,0], DepthBins[5,0]);
                    sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                        RateBins[0,0], RateBins[1,0], RateBins[2,0], RateBins[3,0], RateBins[4,0], RateBins[5,0]);
                    sw.Write("\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                        PauseBins[0, 0], PauseBins[1, 0], PauseBins[2, 0], PauseBins[3, 0], PauseBins[4, 0], PauseBins[5, 0]);
                    // Values are written without escaping, so a tab or line break inside the
                    // comments or any other field would shift or split the row.
                    sw.Write("\t{0}", strComments);
                    sw.WriteLine();
                }
            }
        }
    }
}
