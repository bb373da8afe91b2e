/*
 * Keeps process-wide values in private static fields, each read and written through a matching
 * static property with no checks, so any caller sees the last value stored by any other. It also
 * offers a connectivity probe that reports whether a fixed host name can be resolved through DNS.
 */
using System;
using System.Net.NetworkInformation;
using System.Net;
namespace SelmeLor
{
    class Global
    {
        /// <summary>
        /// Until a setter runs, the int fields read as 0 and the string fields as null.
        /// </summary>
        private static int session_no;
        private static string id;
        private static string uname;
        private static string MSender;
        private static string link;
        private static string mode;
        private static string _test;
        private static int test_no;
        private static int time_taken;
        private static int _progesstime;
        private static string sub_score;
        private static int s_width;
        private static int s_height;
        private static int exit_flag;

        public static int GetExitFlag
        {
            set { exit_flag = value; }
            get { return exit_flag; }
        }
        public static int GetSystemWidth
        {
            set { s_width = value; }
            get { return s_width; }
        }
        public static int GetSystemHeight
        {
            set { s_height = value; }
            get { return s_height; }
        }
        /// <summary>
        /// Backs the field _progesstime, despite the property's name.
        /// </summary>
        public static int GetTime
        {
            set { _progesstime = value; }
            get { return _progesstime; }
        }
        public static int TimeTaken
        {
            set { time_taken = value; }
            get { return time_taken; }
        }  
        public static string GetSubjectScore
        {
            set { sub_score = value; }
            get { return sub_score; }
        } 
        public static string GetUserName
        {
            set { uname = value; }
            get { return uname; }
        }
        public static string GetTesttype
        {
            set { _test = value; }
            get { return _test; }
        }
        public static string GetMode
        {
            set { mode = value; }
            get { return mode; }
        }
        public static string MessageSender
        {
            set { MSender = value; }
            get { return MSender; }
        }
        public static string GetLink
        {
            set { link = value; }
            get { return link; }
        }

        public static int GetSessionNo
        {
            set { session_no = value; }
            get { return session_no; }
        }
        public static int GetTestNo
        {
            set { test_no = value; }
            get { return test_no; }
        }
        public static string GetId
        {
            set { id = value; }
            get { return id; }
        }
       
        /// <summary>
        /// Returns true only when DNS resolution succeeds. That shows a name server answered, not
        /// that the host can be reached. The call blocks the caller until the lookup returns or
        /// fails.
        /// </summary>
        public static bool CheckConnection()
        {
              try
              {
                  // The resolved entry is discarded; only whether this call throws decides the
                  // result.
                  System.Net.Dns.GetHostEntry("www.google.com");
                  return true;
              }
              catch (Exception)
              {
                  // Every exception, whether no network or a failed lookup, is turned into false,
                  // so callers cannot tell causes apart.
                  return false;
              }
        }      
    }
}
