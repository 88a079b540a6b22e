using System;
using System.IO;
using System.Linq;

public class LogManager
{
    private string LogDirectoryName = "log";

    public LogManager()
    {
        //  set directory to current directory where assembly file is running, helpfull to esecute log manager from task scheduler
        string _baseFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(LogManager)).Location);
        // This changes the working directory for the whole process, not just for logging, so any
        // relative paths used elsewhere afterwards resolve against the assembly folder.
        Directory.SetCurrentDirectory(_baseFolder);

        // create log folder
        if (!Directory.Exists(LogDirectoryName)) Directory.CreateDirectory(LogDirectoryName);

        // check if log file  exists and initialize it =>  StreamWriter(path,append) 
        LogFileName = LogDirectoryName + @"/log_" + DateTime.Now.ToString("yyyy-MM") + ".txt";

        // The header is written only when the file is new, so each monthly file gets it once.
        if (!File.Exists(LogFileName))
        {
            {
                //File.Create creates the file and  returns a FileStream object
                File.Create(LogFileName).Close();

                //Write a line of text
                using (StreamWriter stWriter = new StreamWriter(LogFileName, true))
                {
                    stWriter.WriteLine(@"/////////////////////////   L O G    F I L E   /////////////////////////");
                    stWriter.WriteLine(@"________________________________________________________________________");
                    stWriter.WriteLine();
                }
            }
        }
    }


    private static string LogFileName = "";

    public static bool WriteLog(String LogMessage)
    {
        bool funcresult = false;

        // Creating a manager on every call recomputes LogFileName, so a write after the month
        // changes goes to a new monthly file with its own header.
        LogManager log = new LogManager();

        using (StreamWriter stWriter = new StreamWriter(LogFileName, true))
        {
            //Write a line of text
            stWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + LogMessage);
        }
        funcresult = true;

        // The console gets the bare message, without the timestamp.
        Console.WriteLine(LogMessage);

        return funcresult;
    }

}
