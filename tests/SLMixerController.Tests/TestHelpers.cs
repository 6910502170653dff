using System.Reflection;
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
    }
}
