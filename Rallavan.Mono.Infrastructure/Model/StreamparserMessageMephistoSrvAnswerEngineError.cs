/*
 * Defines the engine-error answer as a tree of blocks, built once per instance in the constructor:
 * a root block holding the Error item and two conditional sub-blocks, one carrying the failing
 * command and one an exception text. Dependency conditions tie each sub-block to the value of
 * Error: Timout for the command and Exception for the text. Data exposes the root, and the nested
 * block classes read and write their items by matching the UniqueName with its trailing R suffix
 * stripped.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephistoSrvAnswerEngineError : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerEngineError()
            : base()
        {
            Name = "AnswerEngineError";
            UniqueName = "AnswerEngineError";
            #region BlockEngineError
            // Each block and item gets the R0 suffix, and the typed accessors below depend on it,
            // since they compare the text before the last uppercase R; so ErrorR0 is found as
            // Error, because the lowercase r letters in Error don't count.
            CEngineError BEngineErrorR0 = new CEngineError() { Name = "EngineErrorR0", UniqueName = "EngineErrorR0" };
            Item<EnginErrorValues> ErrorR0 = new Item<EnginErrorValues>(BEngineErrorR0)
            {
                UniqueName = "ErrorR0",
                Name = "Error",
                ValueIsWritable = true,
                IsSerializable = true
            };
            CFailingCommand BFailingCommandR0 = new CFailingCommand() { Name = "FailingCommandR0", UniqueName = "FailingCommandR0" };
            Item<StreamparserMessage> FailingCommandR0 = new Item<StreamparserMessage>(BFailingCommandR0)
            {
                UniqueName = "FailingCommandR0",
                Name = "FailingCommand",
                ValueIsWritable = true,
                IsSerializable = true
            };
            CExceptionText BExceptionTextR0 = new CExceptionText() { Name = "ExceptionTextR0", UniqueName = "ExceptionTextR0" };
            Item<string> ExceptionTextR0 = new Item<string>(BExceptionTextR0)
            {
                UniqueName = "ExceptionTextR0",
                Name = "ExceptionText",
                ValueIsWritable = true,
                IsSerializable = true
            };
            // Both sub-blocks hang under the root as children alongside the Error item, so the
            // root's child list holds one item and two blocks.
            BEngineErrorR0.Children.Add(ErrorR0);
            BEngineErrorR0.Children.Add(BFailingCommandR0);
            BEngineErrorR0.Children.Add(BExceptionTextR0);
            // Each conditional block gets two dependencies: the root must be valid, and Error must
            // carry the one value that block serves. The lambdas capture the local objects, so
            // they read live values whenever they are evaluated.
            BFailingCommandR0.Dependencies.Add(new Dependency() { Item = BEngineErrorR0, Condition = () => BEngineErrorR0.IsValid });
            BFailingCommandR0.Dependencies.Add(new Dependency() { Item = ErrorR0, Condition = () => ErrorR0.ValueTyped == EnginErrorValues.Timout });
            BFailingCommandR0.Children.Add(FailingCommandR0);
            BExceptionTextR0.Dependencies.Add(new Dependency() { Item = BEngineErrorR0, Condition = () => BEngineErrorR0.IsValid });
            BExceptionTextR0.Dependencies.Add(new Dependency() { Item = ErrorR0, Condition = () => ErrorR0.ValueTyped == EnginErrorValues.Exception });
            BExceptionTextR0.Children.Add(ExceptionTextR0);
            #endregion
            // Data reads this slot back with a cast, so it must hold the CEngineError root.
            RootBlock[0] = BEngineErrorR0;
        }

        public CEngineError Data
        {
            get { return (CEngineError)RootBlock[0]; }
        }
        
        public class CEngineError : Block
        {
            public CFailingCommand BlockFailingCommand { get { return (CFailingCommand)Blocks.SingleOrDefault(b => b.UniqueName == "FailingCommandR0"); } }
            public CExceptionText BlockExceptionText { get { return (CExceptionText)Blocks.SingleOrDefault(b => b.UniqueName == "ExceptionTextR0"); } }

            public EnginErrorValues ItemError
            {
                // SingleOrDefault throws if two items match and yields null if none does, and
                // reading Value then throws; the unboxing cast to the enum also throws if Value is
                // null.
                get { return (EnginErrorValues)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Error").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Error").Value = value; }
            }
        }
       

        public class CFailingCommand : Block
        {
            public StreamparserMessage ItemFailingCommand
            {
                get { return (StreamparserMessage)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FailingCommand").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FailingCommand").Value = value; }
            }
        }

        public class CExceptionText : Block
        {
            public string ItemExceptionText
            {
                get { return (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ExceptionText").Value; }
                set { Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ExceptionText").Value = value; }
            }
        }
    }
}
