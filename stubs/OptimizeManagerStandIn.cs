// A plain stand-in for the host's optimization manager COM server, which does not run here.
// It runs no strategy and computes no fitness: it keeps what the caller sets and counts cases.
// Members that the example has no use for throw NotImplementedException.
namespace OptimizeManager.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using OptimizeManager.interop;

    public class COptimazableInputContainer : IOptimazableInputContainer
    {
        private class Input
        {
            public string Name, Value, Start, Stop, Step;
            public int Optimizable;
        }

        private readonly List<Input> inputs = new List<Input>();

        public COptimazableInputContainer(params (string name, string value)[] namesAndValues)
        {
            foreach (var (name, value) in namesAndValues)
            {
                inputs.Add(new Input { Name = name, Value = value });
            }
        }

        public int this[uint index] => double.TryParse(inputs[(int)index].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1 : 0;

        public void GetInputValues(uint index, out string start, out string stop, out string step)
        {
            var input = inputs[(int)index];
            (start, stop, step) = (input.Start, input.Stop, input.Step);
        }

        public void PutInputValues(uint index, string start, string stop, string step)
        {
            var input = inputs[(int)index];
            (input.Start, input.Stop, input.Step) = (start, stop, step);
        }

        public int get_InputValueType(uint ulPos) => throw new NotImplementedException();
        public int get_IsInputOptimizable(uint index) => inputs[(int)index].Optimizable;
        public void set_IsInputOptimizable(uint index, int flag) => inputs[(int)index].Optimizable = flag;
        public void set_LocalCurrentValue(uint ulPos, string pVal) => throw new NotImplementedException();
        public string get_LocalCurrentValue(uint ulPos) => inputs[(int)ulPos].Value;
        public uint InputCount => (uint)inputs.Count;
        public string get_InputName(uint ulPos) => inputs[(int)ulPos].Name;
    }

    public class COptimizableSignalContainer : IOptimizableSignalContainer
    {
        private readonly (string name, IOptimazableInputContainer inputs)[] signals;

        public COptimizableSignalContainer(params (string name, IOptimazableInputContainer inputs)[] signals)
        {
            this.signals = signals;
        }

        public int SignalCount => signals.Length;
        public string this[uint index] => signals[index].name;
        public IOptimazableInputContainer get_SignalInputs(uint index) => signals[index].inputs;
    }

    // The host answers QueryInterface for IOptAlgorithmProps and IOptCriteries on the manager itself.
    public class COptimizeManager : IOptimizeManager, IOptAlgorithmProps, IOptCriteries
    {
        private static readonly string[] criterionNames = { "Net Profit", "Profit Factor", "Max Drawdown" };
        private readonly CClassicOptimizer classicOptimizer;
        private readonly CWFOptimizer wfOptimizer;
        private uint currentCriterion;
        private ECriterionFunctorType currentFunctorType;

        public COptimizeManager()
        {
            classicOptimizer = new CClassicOptimizer(this);
            wfOptimizer = new CWFOptimizer(this);
        }

        public object ClassicOptimizer => classicOptimizer;
        public object WFOptimizer => wfOptimizer;
        public object SignalContainerOpt { get; set; }
        public object MOOptimizer => throw new NotImplementedException();
        public uint MaxOffspringNumber => throw new NotImplementedException();

        public EOptimizationType OptimizationType { get; set; }
        public object WFOptimizerProp => wfOptimizer;
        public EAlgorithmGroup OptAlgorithmGroup { get; set; }
        public object MOOptimizerProp => throw new NotImplementedException();

        public uint GetCurrentOptCriterion(out ECriterionFunctorType _ctype)
        {
            _ctype = currentFunctorType;
            return currentCriterion;
        }

        public void SetCurrentOptCriterion(uint _idx, ECriterionFunctorType _ctype)
        {
            (currentCriterion, currentFunctorType) = (_idx, _ctype);
        }

        public uint CriteriaCount => (uint)criterionNames.Length;
        public string GetCriterionName(uint _idx) => criterionNames[_idx];
        public int Limits { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public bool IsUseLimits { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public ECriterionCategory CriteriaCategory { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string CFF { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public bool VerifyCFF(string _script, out string _err_text)
        {
            _err_text = string.IsNullOrEmpty(_script) ? "the fitness function script is empty" : "";
            return _err_text == "";
        }
    }

    // Executing walks every case of the optimizable inputs' ranges, once a run.
    public class CClassicOptimizer : IOptimizableEntity, IProgressInfo
    {
        private readonly IOptimizeManager manager;
        private ulong runCaseCount;
        private ulong runCase;

        public CClassicOptimizer(IOptimizeManager manager)
        {
            this.manager = manager;
        }

        protected virtual uint Runs => 1;
        public uint CurrentRun { get; private set; }

        public void Execute()
        {
            var signals = (IOptimizableSignalContainer)manager.SignalContainerOpt;
            runCaseCount = 1;
            for (uint s = 0; s < signals.SignalCount; s++)
            {
                var inputs = signals.get_SignalInputs(s);
                for (uint i = 0; i < inputs.InputCount; i++)
                {
                    if (inputs.get_IsInputOptimizable(i) == 0)
                    {
                        continue;
                    }
                    inputs.GetInputValues(i, out string start, out string stop, out string step);
                    runCaseCount *= (ulong)Math.Floor((Parse(stop) - Parse(start)) / Parse(step)) + 1;
                }
            }
            TotalCaseCount = runCaseCount * Runs;
            CurrentCase = 0;
            for (uint run = 1; run <= Runs; run++)
            {
                CurrentRun = run;
                for (runCase = 0; runCase < runCaseCount;)
                {
                    runCase++;
                    CurrentCase++;
                }
            }
            IsFinished = true;
        }

        private static double Parse(string value) => double.Parse(value, CultureInfo.InvariantCulture);

        public void Brake() => throw new NotImplementedException();
        public ulong TotalCaseCount { get; private set; }
        public ulong CurrentCase { get; private set; }
        public bool IsFinished { get; private set; }
        public void Pause() => throw new NotImplementedException();
        public void Resume() => throw new NotImplementedException();
        public uint CpuUsage { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public uint MaxNumOfCpuUsage => throw new NotImplementedException();

        // The progress of the current run.
        ulong IProgressInfo.TotalCaseCount => runCaseCount;
        ulong IProgressInfo.CurrentCase => runCase;
        object IProgressInfo.ElapsedTime => throw new NotImplementedException();
        object IProgressInfo.EstimatedTime => throw new NotImplementedException();
        object IProgressInfo.CurrentValue => throw new NotImplementedException();
        object IProgressInfo.BestInputIndexes => throw new NotImplementedException();
    }

    public class CWFOptimizer : CClassicOptimizer, IWFOptimizer, IWFProgressInfo
    {
        public CWFOptimizer(IOptimizeManager manager) : base(manager)
        {
        }

        protected override uint Runs => NumOfRuns;

        public EWFIntervalType IntervalType { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public uint OOS_size { get; set; }
        public uint IS_size { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public int IntervalTypesList => throw new NotImplementedException();
        public bool Anchored { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public EWFOOSSizelType OOS_size_type { get; set; }
        public EWFSegmentType SegmentType { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public uint NumOfRuns { get; set; }
        public int GetBaseSeriaInfo(out DateTime start_time, out DateTime end_time) => throw new NotImplementedException();
        public string RobustnessSettings { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

        public uint RunCount => NumOfRuns;
        public IProgressInfo RunProgressInfo => this;
    }

    // The host's dialogs: each writes one line of what it would show.
    public class COptimizationWizard : IOptimizationWizard
    {
        public bool ShowOptimizationWizard(long _hwnd, object pOptimizationManager)
        {
            var signals = (IOptimizableSignalContainer)((IOptimizeManager)pOptimizationManager).SignalContainerOpt;
            Console.WriteLine($"[optimization wizard] {signals.SignalCount} signals to optimize");
            return true;
        }
    }

    public class CWFOptProgressDlg : IProgressDlg
    {
        public bool Show(long hWndParent, object pOptimizationManager)
        {
            var progress = (IWFProgressInfo)((IOptimizeManager)pOptimizationManager).WFOptimizer;
            var run = progress.RunProgressInfo;
            Console.WriteLine($"[walk-forward progress] run {progress.CurrentRun} of {progress.RunCount}, case {run.CurrentCase} of {run.TotalCaseCount}");
            return true;
        }
    }
}
