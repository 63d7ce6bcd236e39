/*
 * Appends the local time and the exception's full text to exception.log in the personal folder,
 * creating the file if needed.
 */
using System;
using System.IO;

namespace PRA
{
    public static class Log
    {
        public static void WriteExceptionLog(Exception ex)
        {
            File.AppendAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "exception.log"), $"{DateTime.Now}: {ex}\n");
        }
    }
}
