// Runs every public static method of Tests.Jobs and prints "N passed, N failed" last.
namespace Tests
{
    using System;
    using System.Linq;
    using System.Reflection;

    public static class Runner
    {
        public static void Check(bool condition, string what)
        {
            // The first failed check throws, so the rest of that test does not run.
            if (!condition)
            {
                throw new Exception("failed: " + what);
            }
        }

        /// <summary>
        /// Only an exception of type T is caught and returned; any other type passes through as a
        /// failure.
        /// </summary>
        public static T Throws<T>(Action action) where T : Exception
        {
            try
            {
                action();
            }
            catch (T e)
            {
                return e;
            }
            // If the action finishes normally, this counts as a failure.
            throw new Exception("no " + typeof(T).Name + " was thrown");
        }

        public static int Main()
        {
            int passed = 0, failed = 0;
            // Only public methods are run, so the private helpers are skipped; sorting by metadata
            // token runs the tests in the order they are declared.
            foreach (MethodInfo test in typeof(Jobs).GetMethods(BindingFlags.Public | BindingFlags.Static).OrderBy(m => m.MetadataToken))
            {
                try
                {
                    test.Invoke(null, null);
                    passed++;
                    Console.WriteLine("PASS " + test.Name);
                }
                catch (TargetInvocationException e)
                {
                    failed++;
                    Console.WriteLine("FAIL " + test.Name + ": " + e.InnerException);
                }
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            // A non-zero exit code reports any failure to whoever started the runner.
            return failed == 0 ? 0 : 1;
        }
    }
}
