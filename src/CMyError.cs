/*
 * Builds a "file, Line: n>>" prefix naming the source location of whoever calls
 * getFileAndLineDetails.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SpeedGovernorConfiguration
{
    public static class CMyError
    {
        public static String getFileAndLineDetails()
        {
            // Frame 1 skips this method so the caller is reported; without debug symbols the file
            // name is null and the line is 0.
            StackFrame stackFrame= new StackFrame(1, true);;
            return Path.GetFileName(stackFrame.GetFileName()) + ", Line: " + stackFrame.GetFileLineNumber() + ">>" ;
        }
    }
}
