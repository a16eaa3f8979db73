// Stands in for android.os.Looper: the device's one main thread and its message queue. Messages
// run in order of due time; async continuations of code on the main thread come back to it
// through a SynchronizationContext, as they do on Android.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;

		readonly object gate = new object();
		readonly List<Message> queue = new List<Message>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		readonly Thread thread;
		long sequence;
		long lastActive;
		int running;
		bool quitting;

		public static Looper MainLooper { get; private set; }

		public static Looper MyLooper()
		{
			return current;
		}

		public bool IsCurrentThread => Thread.CurrentThread == thread;

		/// <summary>
		/// Raised on the main thread when a message throws; Android would end the app there.
		/// </summary>
		internal event Action<System.Exception> Crashed;

		Looper(string name)
		{
			thread = new Thread(Loop) { Name = name, IsBackground = true };
		}

		internal static Looper PrepareMainLooper()
		{
			if (MainLooper != null)
				throw new InvalidOperationException("The main Looper has already been prepared.");
			var looper = new Looper("main");
			MainLooper = looper;
			looper.thread.Start();
			return looper;
		}

		internal void Post(Action action, long delayMillis = 0)
		{
			lock (gate)
			{
				queue.Add(new Message(clock.ElapsedMilliseconds + Math.Max(0, delayMillis), sequence++, action));
				Monitor.Pulse(gate);
			}
		}

		/// <summary>
		/// Lets the time pass at once for the delayed messages (timers): each comes due that much sooner.
		/// </summary>
		internal void Skip(long millis)
		{
			lock (gate)
			{
				for (int i = 0; i < queue.Count; i++)
					queue[i] = new Message(queue[i].Due - millis, queue[i].Sequence, queue[i].Action);
				Monitor.Pulse(gate);
			}
		}

		/// <summary>
		/// Runs the function on the main thread and waits for its result.
		/// </summary>
		internal T Invoke<T>(Func<T> function)
		{
			if (IsCurrentThread)
				return function();
			T result = default(T);
			System.Exception error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(() =>
				{
					try
					{
						result = function();
					}
					catch (System.Exception e)
					{
						error = e;
					}
					finally
					{
						done.Set();
					}
				});
				done.Wait();
			}
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
			return result;
		}

		internal void Invoke(Action action)
		{
			Invoke<object>(() =>
			{
				action();
				return null;
			});
		}

		/// <summary>
		/// True when no message is running or due, and none has run for the given time.
		/// </summary>
		internal bool IsIdleFor(long millis)
		{
			lock (gate)
			{
				long now = clock.ElapsedMilliseconds;
				if (running > 0 || now - lastActive < millis)
					return false;
				foreach (var message in queue)
					if (message.Due <= now)
						return false;
				return true;
			}
		}

		internal void Quit()
		{
			lock (gate)
			{
				quitting = true;
				Monitor.Pulse(gate);
			}
		}

		void Loop()
		{
			current = this;
			SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
			while (true)
			{
				Message next;
				lock (gate)
				{
					while (true)
					{
						if (quitting)
							return;
						long now = clock.ElapsedMilliseconds;
						int index = -1;
						for (int i = 0; i < queue.Count; i++)
							if (index < 0 || queue[i].Due < queue[index].Due || (queue[i].Due == queue[index].Due && queue[i].Sequence < queue[index].Sequence))
								index = i;
						if (index >= 0 && queue[index].Due <= now)
						{
							next = queue[index];
							queue.RemoveAt(index);
							running++;
							break;
						}
						if (index < 0)
							Monitor.Wait(gate);
						else
							Monitor.Wait(gate, (int)Math.Min(int.MaxValue, queue[index].Due - now));
					}
				}
				try
				{
					next.Action();
				}
				catch (System.Exception e)
				{
					var crashed = Crashed;
					if (crashed == null)
						Console.Error.WriteLine("Uncaught exception on the main thread: " + e);
					else
						crashed(e);
				}
				finally
				{
					lock (gate)
					{
						running--;
						lastActive = clock.ElapsedMilliseconds;
					}
				}
			}
		}

		readonly struct Message
		{
			internal readonly long Due;
			internal readonly long Sequence;
			internal readonly Action Action;

			internal Message(long due, long sequence, Action action)
			{
				Due = due;
				Sequence = sequence;
				Action = action;
			}
		}

		sealed class LooperSynchronizationContext : SynchronizationContext
		{
			readonly Looper looper;

			internal LooperSynchronizationContext(Looper looper)
			{
				this.looper = looper;
			}

			public override void Post(SendOrPostCallback d, object state)
			{
				looper.Post(() => d(state));
			}

			public override void Send(SendOrPostCallback d, object state)
			{
				looper.Invoke(() => d(state));
			}

			public override SynchronizationContext CreateCopy()
			{
				return this;
			}
		}
	}
}
