/*
 * Keeps program-wide settings in static fields behind read-write properties: one identifier byte
 * and five mode flags. Nothing links them or checks values, so a write from anywhere is seen by
 * every later reader.
 */
using System.Windows.Forms;
namespace GeneralFunctions
{
    public static class Constants
    {
        /// <summary>
        /// Starts at a fixed byte, but the public setter lets any code replace it at run time.
        /// </summary>
        private static byte myCOMPANY_ID = 0x1A;
        public static byte COMPANY_ID
        {
            get { return myCOMPANY_ID;}
            set{myCOMPANY_ID = value;}
        }
        /// <summary>
        /// These flags take the bool default, false, until some caller sets them.
        /// </summary>
        private static bool myDEMOMODE;
        private static bool myDEBUGMODE;
        private static bool myCOMM_DEBUG;
        private static bool myTEMP_ZONE_DEBUG ;
        private static bool myEXCEPTIONMODE;

        public static bool DEMOMODE
        {
            get { return myDEMOMODE; }
            set { myDEMOMODE = value; }
        }
        public static bool DEBUGMODE
        {
            get { return myDEBUGMODE; }
            set { myDEBUGMODE = value; }
        }

        public static bool COMM_DEBUG
        {
            get { return myCOMM_DEBUG; }
            set { myCOMM_DEBUG = value; }
        }

        public static bool EXCEPTIONMODE
        {
            get { return myEXCEPTIONMODE; }
            set { myEXCEPTIONMODE = value; }
        }
        public static bool TEMP_ZONE_DEBUG
        {
            get { return myTEMP_ZONE_DEBUG; }
            set { myTEMP_ZONE_DEBUG = value; }
        }
    }//end class constants
}//end namespace
