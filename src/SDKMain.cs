/*
 * Entry point that initializes the helper with the configured working directory, registers two
 * analyzer tasks on the scheduler singleton, then runs the helper's execution step; a registration
 * error is logged and execution still proceeds.
 */
using AnalyzerTask;
using ATLHelper;
using System.Configuration;
using System;
using Intel.DCA.Common;
using System.Collections.Generic;

namespace SDKMain
{
    public class SDKMain
    {
        public static SvcLogger svcLogger = new SvcLogger();
        public static void Main(string[] args)
        {  
            ATLHelper.ATLHelper helper = new ConcreteATLHelper();
            helper.Initialize(ConfigurationManager.AppSettings["working_directory"]);
            Console.WriteLine(ConfigurationManager.AppSettings["working_directory"]);
            try {
                // Both tasks get null arguments, and if the first registration throws, the second
                // is skipped.
                AnalyzerTaskScheduler.Instance.RegisterTask(new TemplateAnalyzerTask.TemplateAnalyzerTask((List<string>)null, (string)null));
                AnalyzerTaskScheduler.Instance.RegisterTask(new DemoAnalyzerTask.DemoAnalyzerTask((List<string>)null, (string)null));
                
            }
            catch(Exception e) {
                svcLogger?.Log(SvcLogger.LogLevel.Error, "Error in registering task" + e.Message);
            }
              
            // Runs even when registration failed.
            helper.ExecuteATLs();
        }
    }
}
