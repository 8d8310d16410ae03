/*
 * Registered analysis tasks are collected in one shared scheduler list, and ATLHelper runs them
 * against a chosen folder. Initialize changes the process working directory, and it must be called
 * before ExecuteATLs because both task types resolve "." against that directory.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace AnalyzerTask
{
    public abstract class AnalyzerTask
    {
        public abstract void Execute();
    }

    public class AnalyzerTaskScheduler
    {
        /// <summary>
        /// Static and shared, so every caller registers into the same list.
        /// </summary>
        public static AnalyzerTaskScheduler Instance = new();
        public List<AnalyzerTask> Tasks = new();
        public void RegisterTask(AnalyzerTask task) { Tasks.Add(task); }
    }
}

namespace ATLHelper
{
    public class ATLHelper
    {
        public void Initialize(string workingDirectory) { Directory.SetCurrentDirectory(workingDirectory); }
        /// <summary>
        /// Runs tasks in registration order; an exception from one stops the rest.
        /// </summary>
        public void ExecuteATLs() { AnalyzerTask.AnalyzerTaskScheduler.Instance.Tasks.ForEach(t => t.Execute()); }
    }

    public class ConcreteATLHelper : ATLHelper
    {
    }
}

namespace TemplateAnalyzerTask
{
    public class TemplateAnalyzerTask : AnalyzerTask.AnalyzerTask
    {
        public TemplateAnalyzerTask(List<string> files, string name) { }
        public override void Execute() { Console.WriteLine("files: " + Directory.GetFiles(".").Length); }
    }
}

namespace DemoAnalyzerTask
{
    public class DemoAnalyzerTask : AnalyzerTask.AnalyzerTask
    {
        public DemoAnalyzerTask(List<string> files, string name) { }
        /// <summary>
        /// Reads each file directly in the folder in full just to count its lines.
        /// </summary>
        public override void Execute() { Array.ForEach(Directory.GetFiles("."), f => Console.WriteLine(Path.GetFileName(f) + ": " + File.ReadAllLines(f).Length + " lines")); }
    }
}
