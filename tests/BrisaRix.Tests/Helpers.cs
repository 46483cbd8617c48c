/*
 * Reflection helpers read private fields and invoke private methods of forms under test, and
 * PumpUntil runs the UI message loop until a condition holds, failing the test after ten seconds.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// 窗体只能在一个 UI 线程上，测试逐个运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrisaRix.Tests
{
    static class Helpers
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            // Throws if no field of that name exists, because GetField then returns null.
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        /// <summary>
        /// 处理窗体消息，直到条件成立或超时
        /// </summary>
        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                // DoEvents handles queued messages on this thread so form code waiting on them can
                // progress between checks.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // done is evaluated once more, so a condition met during the last pass still passes.
            Assert.True(done());
        }
    }
}
