using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its settings in one process-wide store and one file beside the exe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SLMixerController.Tests
{
    internal static class TestHelpers
    {
        /// <summary>
        /// Reads a designer field of a dialog, such as its table model.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs a handler that ends in a MessageBox, and closes each box it opens.
        /// </summary>
        public static void CloseMessageBoxes(Action handler)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
                    {
                        box.Close();
                    }
                };
                timer.Start();
                handler();
            }
        }
    }
}
