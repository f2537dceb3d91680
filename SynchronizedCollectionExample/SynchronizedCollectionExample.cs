using System.Collections;
using System.Collections.Specialized;

public class SynchronizedCollectionExample
{
    public static void Main( ) 
    {
		// Example One:
		// Create a new Hashtable, then get a thread-safe version of
		// the table via the Static (or Shared) Synchronized method on
		// the Hashtable class:
		Hashtable  syncTable;
		Hashtable  myHash = new Hashtable(  );

		// Only access through syncTable is synchronized; direct use of myHash bypasses the
		// wrapper's lock.
		syncTable = Hashtable.Synchronized ( myHash );

		// Example Two:
		// For collection classes that do not provide a Synchronized method,
		// you use the SyncRoot to explicitly synchronize access.
		NameValueCollection notSyncTable = new NameValueCollection(  );
		// The lock guards only code that also locks this SyncRoot; any access outside such a lock
		// is unsynchronized.
		lock( ((ICollection)notSyncTable).SyncRoot )
		{
		}

    }
}
