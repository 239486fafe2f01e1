/*
 * Builds an optimization setup through the host's manager interfaces and prints what it sets and
 * reads back. Main gives the manager two signals with their inputs and shows the wizard. It then
 * gives each optimizable input a range based on its current value and prints the signals as a tree
 * built from Node and Print. The same manager object is then cast to its algorithm and criterion
 * interfaces to choose walk-forward exhaustive settings and a criterion. Finally it runs the
 * walk-forward optimizer and shows its progress.
 */
namespace ORWizard.Example
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using BrineLia.SyraRia;
    using OptimizeManager.interop;
    using OptimizeManager.StandIn;

    // A caller driving the host's optimization manager, here the stand-in of stubs/.
    public static class Program
    {
        /// <summary>
        /// Minimal tree node: a child links itself into its parent's list when it is constructed,
        /// so building the tree needs no separate add call.
        /// </summary>
        private class Node : ILinqTree<Node>
        {
            private readonly List<Node> children = new List<Node>();

            public Node(string text, Node parent)
            {
                Text = text;
                Parent = parent;
                // The root passes a null parent and is attached to nothing.
                parent?.children.Add(this);
            }

            public string Text { get; }
            public Node Parent { get; }
            public IEnumerable<Node> Children() => children;
        }

        public static void Main()
        {
            // The manager with two signals, shown in the host's wizard.
            IOptimizeManager manager = new COptimizeManager();
            manager.SignalContainerOpt = new COptimizableSignalContainer(
                ("Bollinger Bands LE", new COptimazableInputContainer(("Price", "Close"), ("Length", "20"), ("NumDevs", "2"))),
                ("Stop Loss", new COptimazableInputContainer(("Amount", "5"))));
            Console.WriteLine($"Wizard shown: {new COptimizationWizard().ShowOptimizationWizard(0, manager)}");

            // Each input that supports optimization gets a range from its current value.
            var signals = (IOptimizableSignalContainer)manager.SignalContainerOpt;
            var root = new Node("Signals", null);
            for (uint s = 0; s < signals.SignalCount; s++)
            {
                var signal = new Node(signals[s], root);
                var inputs = signals.get_SignalInputs(s);
                for (uint i = 0; i < inputs.InputCount; i++)
                {
                    string value = inputs.get_LocalCurrentValue(i);
                    string text = $"{inputs.get_InputName(i)} = {value}";
                    if (inputs[i] == 1)
                    {
                        inputs.set_IsInputOptimizable(i, 1);
                        // The invariant culture makes "20" parse the same way under any locale; a
                        // value that is not a number would throw here.
                        double current = double.Parse(value, CultureInfo.InvariantCulture);
                        // The range runs from the current value to twice that value, step 1:
                        // Length 20 gives 20 to 40, NumDevs 2 gives 2 to 4, Amount 5 gives 5 to
                        // 10.
                        inputs.PutInputValues(i, value, (current * 2).ToString(CultureInfo.InvariantCulture), "1");
                        inputs.GetInputValues(i, out string start, out string stop, out string step);
                        text += $": {start} to {stop} step {step}";
                    }
                    // The node adds itself to the signal's children, so the reference is not kept.
                    new Node(text, signal);
                }
            }

            // The tree of signals and inputs.
            Print(root, "");

            // Walk-forward, exhaustive, five runs with 30% out of sample.
            var algorithm = (IOptAlgorithmProps)manager;
            algorithm.OptimizationType = EOptimizationType.WF;
            algorithm.OptAlgorithmGroup = EAlgorithmGroup.Exhaustive;
            var walkForward = (IWFOptimizer)algorithm.WFOptimizerProp;
            walkForward.NumOfRuns = 5;
            walkForward.OOS_size = 30;
            walkForward.OOS_size_type = EWFOOSSizelType.Percent;
            Console.WriteLine($"Algorithm: {algorithm.OptimizationType}, {algorithm.OptAlgorithmGroup}; {walkForward.NumOfRuns} runs, out of sample {walkForward.OOS_size} {walkForward.OOS_size_type}");

            // The criterion, and an empty fitness function.
            var criteria = (IOptCriteries)manager;
            // Criterion indexes start at 0, so index 1 is the second criterion; the printout adds
            // 1 to count from one.
            criteria.SetCurrentOptCriterion(1, ECriterionFunctorType.Max);
            uint chosen = criteria.GetCurrentOptCriterion(out ECriterionFunctorType direction);
            Console.WriteLine($"Criterion: {criteria.GetCriterionName(chosen)} ({direction}), {chosen + 1} of {criteria.CriteriaCount}");
            // An empty script is passed, so the output shows whether it is accepted and the error
            // text returned through the out parameter.
            bool verified = criteria.VerifyCFF("", out string error);
            Console.WriteLine($"Empty fitness function verified: {verified} ({error})");

            // Execute the walk-forward optimizer and show its progress.
            var optimizer = (IOptimizableEntity)manager.WFOptimizer;
            optimizer.Execute();
            Console.WriteLine($"Cases: {optimizer.CurrentCase} of {optimizer.TotalCaseCount}, finished: {optimizer.IsFinished}");
            Console.WriteLine($"Progress shown: {new CWFOptProgressDlg().Show(0, manager)}");
        }

        // An input's line names its signal through Parent.
        private static void Print(Node node, string indent)
        {
            // The root and the signal nodes get no prefix; an input's grandparent is the root, so
            // its line begins with its signal's name, as in "Bollinger Bands LE: Length = 20: 20
            // to 40 step 1".
            string signal = node.Parent?.Parent == null ? "" : node.Parent.Text + ": ";
            Console.WriteLine(indent + signal + node.Text);
            foreach (var child in node.Children())
            {
                Print(child, indent + "    ");
            }
        }
    }
}
