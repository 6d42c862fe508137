/*
 * Starts background worker threads that all run Run on one shared WorkerState, which points back
 * to this pool. The constructor starts them one at a time and waits after each start, and the pool
 * holds a Buffer of Job values in taskList.
 */
using System ;
using System.Threading ;

namespace Core
{
	internal sealed partial class WorkerPool
	{
		private int threadCount = 0 ;
		private int taskCurrent = 0 ;
		private int taskSize = 0 ;
		private System.Threading.Thread[] threads = null ;
		private System.Threading.ManualResetEvent jobEvent = null ;
		private System.Threading.ManualResetEvent jobKilledEvent = null ; // 終了 event
		private System.Threading.ManualResetEvent syncStart = null ;

		private volatile Buffer<Job> taskList = new Buffer<Job>( ) ;

		// Constructors
		public WorkerPool( )
		{
			ThreadStart asi = null ;
			WorkerState state = new WorkerState( ) ;
			state.owner = this ;
			// Four times the processor count; with 4 cores, this gives 16 slots.
			threadCount = Environment.ProcessorCount << 2 ;
			// threadsList : 各スレッドの初期化
			threads = new Thread[threadCount] ;
			jobKilledEvent = new ManualResetEvent( false ) ;
			syncStart = new ManualResetEvent( false ) ;
			state.readySignal = new AutoResetEvent( false ) ;
			jobEvent = jobKilledEvent ;
			// The loop starts at 1, so threads[0] stays null and one thread fewer is started than
			// there are slots.
			for ( int ati = 1 ; ati < threads.Length ; ati++ )
			{
				if ( asi == null )
					asi = new ThreadStart( state.Run ) ;
				// スレッドの初期起動
				threads [ ati ] = new Thread( asi ) ;
				// ここでバックグラウンド化
				threads [ ati ].IsBackground = true ;
				threads [ ati ].Start( ) ;
				// This blocks until the new thread sets readySignal; because it is an
				// AutoResetEvent, each wait consumes one signal, so threads start in turn.
				state.readySignal.WaitOne( ) ;
			}
		}

		private sealed partial class WorkerState
		{
			public AutoResetEvent readySignal ;
			public WorkerPool owner ;
		}
	}
}
