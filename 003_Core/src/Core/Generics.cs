/*
 * Implements a hash map whose entries sit packed in one array, in insertion order, so they can
 * also be read, swapped and sorted by position. Each bucket holds the 1-based index of the first
 * entry in its chain and each entry's Next holds the 1-based index of the next one, with 0 ending
 * a chain. Adding appends; removing, re-keying and sorting move or change entries and then rebuild
 * every chain, because the stored positions change. ComponentRegistry is this map over ObjectData,
 * with eight static fields.
 */
using System ;
using System.Collections ;
using System.Collections.Generic ;


namespace Core
{
	internal class OrderedHashMap<A,T1>
	{
		private ISorter<A> keySorter ;
		private ISorter<T1> valueSorter ;
		private IEqualityComparer<A> keyComparer ;
		private IEqualityComparer<T1> valueComparer ;

		private int[] buckets ;

		/// <summary>
		/// Live entries are entries[0] to entries[itemCount - 1]; slots after them hold defaults or
		/// reset values.
		/// </summary>
		private int itemCount;

		private Entry<A,T1>[] entries ;

		// Constructors
		public OrderedHashMap( )
		{
			keyComparer = EqualityComparer<A>.Default;
			valueComparer = EqualityComparer<T1>.Default ;
			// Both arrays start with the same length, and only Add replaces them, with arrays
			// twice itemCount long.
			buckets = new int[8] ;
			entries = new Entry<A,T1>[8] ;
			Array.Clear( buckets , 0 , buckets.Length ) ;
			itemCount = 0 ;
		}
		/// <summary>
		/// count sets both lengths and must be at least 1, since every lookup takes the hash modulo
		/// buckets.Length.
		/// </summary>
		public OrderedHashMap( int count )
		{
			keyComparer = EqualityComparer<A>.Default;
			valueComparer = EqualityComparer<T1>.Default ;
			buckets = new int[count] ;
			entries = new Entry<A,T1>[count] ;
			Array.Clear( buckets , 0 , buckets.Length ) ;
			itemCount = 0 ;
		}

		public int Count { get { return itemCount ; } }

		/// <summary>
		/// A missing or null key reads as default(T1) rather than throwing; setting goes through
		/// Add, so it inserts or overwrites, and a null key is ignored.
		/// </summary>
		public T1 this[A a]
		{
			get
			{
				int index = IndexOf(a) ;
				if ( index < 0 )
					return default(T1);
				return entries[index].Value;
			}
			set { Add(a,value); }
		}
		
		/// <summary>
		/// Positional access; only 0 to Count - 1 are live, and the value can be changed here
		/// without rehashing because the key stays the same.
		/// </summary>
		public T1 this[int index]
		{
			get { return entries[index].Value; }
			set { entries[index].Value = value ; }
		}
		
		/// <summary>
		/// Keeps both arrays at their current length and clears only the used part of entries.
		/// </summary>
		public void Clear()
		{
			if ( itemCount > 0 )
			{
				Array.Clear( buckets , 0 , buckets.Length ) ;
				Array.Clear( entries , 0 , itemCount ) ;
				itemCount = 0 ;
			}
		}
		public Entry<A,T1> GetEntry(int index) { return this.entries[index] ; }
		
		/// <summary>
		/// Replaces key a with t in place, keeping the entry's position and value, and ignores a
		/// null or absent key. If t is already another entry's key, both entries stay; lookups then
		/// find the one with the higher index, since the rebuild pushes each entry onto the head of
		/// its chain.
		/// </summary>
		public void UpdateKey(A a,A t)
		{
			int index ;
			int count ;

			if ( a == null || t == null )
				return ;

			IEqualityComparer<A> equalyCompare0 = keyComparer ;
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			// Clearing the sign bit keeps the modulo non-negative; a hash of -5 becomes
			// 2147483643.
			int seed = equalyCompare0.GetHashCode( a) & 0x7fffffff ;
			// An empty bucket holds 0, so this gives -1 and the loop is skipped.
			int index0 = table[seed % table.Length] - 1 ;
			while ( index0 >= 0 )
			{
				if ( localItems[index0].HashCode == seed && equalyCompare0.Equals( localItems[index0].Key , a ) )
				{
					seed = equalyCompare0.GetHashCode( t ) & 0x7fffffff ;
					localItems[index0].HashCode = seed ;
					localItems[index0].Key = t ;
					
					count = table.Length ;
					Array.Clear ( table , 0 , count ) ;
					// Every chain is rebuilt because the new hash may put the entry in a different
					// bucket.
					for ( index = 0 ; index < this.itemCount ; index++ )
					{
						int hashCode0 = localItems[index].HashCode % count ;
						localItems[index].Next = table[hashCode0] ;
						table[hashCode0] = ( index + 1 ) ;
					}
					return ;
				}
				index0 = localItems[index0].Next - 1 ;
			}
		}
		
		/// <summary>
		/// Sets the key at a position without looking up the old key, then rebuilds all chains; -1,
		/// the miss value of IndexOf, is ignored.
		/// </summary>
		public void SetKey(int index,A t)
		{
			if( index == -1 || t == null)
				return ;

			IEqualityComparer<A> equalyCompare0 = keyComparer ;
			Entry <A, T1> [] localItems = entries ;
			
			int[] table = buckets ;
			int count = table.Length ;
			
			int seed = equalyCompare0.GetHashCode( t) & 0x7fffffff ;
			localItems[index].HashCode = seed ;
			localItems[index].Key = t ;

			Array.Clear ( table , 0 , count ) ;
			for ( int i = 0 ; i < this.itemCount ; i++ )
			{
				int hashCode0 = localItems[i].HashCode % count ;
				localItems[i].Next = table[hashCode0] ;
				table[hashCode0] = ( i + 1 ) ;
			}
		}
		
		/// <summary>
		/// An existing key only gets its value replaced and keeps its position; a new key is placed
		/// at position itemCount.
		/// </summary>
		public void Add(A a,T1 t)
		{
			int index0 ;

			if ( a == null )
				return ;

			IEqualityComparer<A> equalyCompare0 = keyComparer ;
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			
			int seed = equalyCompare0.GetHashCode( a) & 0x7fffffff ;
			int index = seed % table.Length ;
			index0 = table[index] - 1 ;
			
			while ( index0 >= 0 )
			{
				if( localItems[index0].HashCode == seed
					&& equalyCompare0.Equals ( localItems[index0].Key , a ) )
				{
					localItems[index0].Value = t ;
					return ;
				}
				index0 = localItems[index0].Next - 1 ;
			}
			
			// When entries is full, both arrays are replaced and every chain is rebuilt, since
			// buckets depend on the array length; with 8 entries both become 16, and a hash of 13
			// moves from bucket 5 to bucket 13.
			if ( this.itemCount >= localItems.Length )
			{
				index = this.itemCount << 1 ;
				
				int[] numArray2 = new int[index] ;
				Entry<A,T1>[] slotArr = new Entry<A,T1>[index] ;
				Array.Clear ( numArray2 , 0 , numArray2.Length ) ;
				Array.Copy ( entries , 0 , slotArr , 0 ,this.itemCount ) ;
				for ( int i = 0 ; i < this.itemCount ; i++ )
				{
					int hashCode0 = slotArr[i].HashCode % index ;
					slotArr[i].Next = numArray2[hashCode0] ;
					numArray2[hashCode0] = i + 1 ;
				}
				
				this.buckets = table = numArray2 ;
				this.entries = localItems = slotArr ;
				// table has a new length, so the bucket of the new key must be computed again.
				index = seed % table.Length ;
			}

			// The new entry links to the old chain head and becomes the head; ++itemCount stores
			// its 1-based position, so an entry at index 3 is stored as 4.
			localItems[this.itemCount].HashCode = seed ;
			localItems[this.itemCount].Next = table[index] ;
			localItems[this.itemCount].Key = a ;
			localItems[this.itemCount].Value = t ;
			table[index] = ++this.itemCount ;
		}


		/// <summary>
		/// Shifts all later entries down one place, so the remaining order is kept; returns false
		/// for a null or missing key.
		/// </summary>
		public bool Remove(A a)
		{
			int count;

			if ( a == null )
				return false ;

			IEqualityComparer<A> equalyCompare0 = keyComparer ;
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			
			int seed = equalyCompare0.GetHashCode( a) & 0x7fffffff ;
			count = table.Length ;
			int index0 = table[seed % count] - 1 ;
			
			while ( index0 >= 0 )
			{
				if ( localItems[index0].HashCode == seed && equalyCompare0.Equals( localItems[index0].Key , a) )
				{
					// All chains are rebuilt, because the shift changes the index of every later
					// entry.
					Array.Clear ( table , 0 , count ) ;

					// itemCount drops before the copy; with 5 entries and index0 = 1, it becomes 4
					// and the entries at 2 to 4 move to 1 to 3.
					if ( index0 < --itemCount )
						Array.Copy ( localItems, ( index0 + 1 ) , localItems , index0 , ( this.itemCount - index0 ) ) ;
						
					for ( index0 = 0 ; index0 < this.itemCount ; index0++ )
					{
						int index1 = localItems[index0].HashCode % count ;
						localItems[index0].Next = table[index1] ;
						table[index1] = index0 + 1;
					}
					
					// The freed slot lies past itemCount, so lookups never reach it.
					localItems[this.itemCount].HashCode = -1 ;
					localItems[this.itemCount].Next = 1 ;
					localItems[this.itemCount].Key = default(A) ;
					localItems[this.itemCount].Value =default(T1) ;
					return true ;
				}
				
				index0 = localItems[index0].Next - 1 ;
			}
			return false;
		}
		
		/// <summary>
		/// Works like Remove but by position; it returns unchanged when the map is empty or index
		/// is -1, so RemoveAt(IndexOf(key)) does nothing for an absent key.
		/// </summary>
		public void RemoveAt(int index)
		{
			int count ;
			if ( itemCount == 0 )
				return ;
			if ( index == -1)
				return ;
			
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			
			count = table.Length ;
			Array.Clear ( table , 0 , count ) ;

			if ( index < --itemCount )
				Array.Copy ( localItems, ( index + 1 ) , localItems , index , ( this.itemCount - index ) ) ;
				
			for ( int i = 0 ; i < this.itemCount ; i++ )
			{
				int index0 = localItems[i].HashCode % count ;
				localItems[i].Next = table[index0] ;
				table[index0] = i + 1;
			}
			
			localItems[this.itemCount].HashCode = -1 ;
			localItems[this.itemCount].Next = 1 ;
			localItems[this.itemCount].Key = default(A) ;
			localItems[this.itemCount].Value =default(T1) ;
		}
		
		public bool ContainsKey(A a)
		{
			if ( a == null )
				return false ;

			IEqualityComparer<A> equalyCompare0 = keyComparer ;
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			
			int seed = equalyCompare0.GetHashCode( a) & 0x7fffffff ;
			int index0 = table[seed % table.Length] - 1 ;
			
			while ( index0 >= 0 )
			{
				if ( localItems[index0].HashCode == seed && equalyCompare0.Equals( localItems[index0].Key , a) )
					return true ;
				
				index0 = localItems[index0].Next - 1 ;
			}
			return false;
		}

		/// <summary>
		/// Scans the live entries in order, because values are not hashed; a null t is found by a
		/// direct null test.
		/// </summary>
		public bool ContainsValue(T1 t)
		{
			IEqualityComparer<T1> comparer0 = valueComparer ;
			Entry <A, T1> [] localItems = entries ;
			if ( t == null )
			{
				for ( int i = 0 ; i < this.itemCount ; i++ )
				{
					if ( localItems[i].Value == null )
						return true ;
				}
			}
			else
			{
				for ( int i = 0 ; i < this.itemCount ; i++ )
				{
					if( comparer0.Equals( localItems[i].Value , t ) )
						return true ;
				}
			}
			return false;
		}

		/// <summary>
		/// The returned position works with the int indexer, GetEntry, SetKey, Swap and RemoveAt;
		/// it is -1 for a null or missing key.
		/// </summary>
		public int IndexOf(A a)
		{
			if ( a == null )
				return -1 ;

			IEqualityComparer<A> equalyCompare0 = keyComparer ;
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			
			int seed = equalyCompare0.GetHashCode( a) & 0x7fffffff ;
			int index0 = table[seed % table.Length] - 1 ;
			
			while ( index0 >= 0 )
			{
				if ( localItems[index0].HashCode == seed && equalyCompare0.Equals( localItems[index0].Key , a) )
					return index0 ;

				index0 = localItems[index0].Next - 1 ;
			}
			return -1;
		}
		
		
		/// <summary>
		/// Leaves buckets and Next pointing at the old positions, so Rehash must run before the
		/// next lookup by key.
		/// </summary>
		public void Swap(int index0,int index1)
		{
			Entry <A, T1> t = entries[index0] ;
			entries[index0] = entries[index1];
			entries[index1] = t ;
		}
		
		/// <summary>
		/// Rebuilds every chain from the current positions without resizing the arrays.
		/// </summary>
		public void Rehash()
		{
			Entry <A, T1> [] localItems = entries ;
			int[] table = buckets ;
			int count = table.Length ;
			
			Array.Clear ( table , 0 , count ) ;

			for ( int i = 0 ; i < this.itemCount ; i++ )
			{
				int hashCode0 = localItems[i].HashCode % count ;
				localItems[i].Next = table[hashCode0] ;
				table[hashCode0] = i + 1;
			}	
		}
		 
		/// <summary>
		/// Sorts by key with t, then rebuilds the chains so key lookups match the new positions;
		/// with fewer than two entries nothing happens.
		/// </summary>
		public void SortByKey(ISorter<A> t)
		{
			if ( this.itemCount > 1 )
			{
				this.keySorter = t ;
				SortKeys(0,itemCount - 1 ) ;
				
				Entry <A, T1> [] localItems = entries ;
				int[] table = buckets ;
				int count = table.Length ;
				
				Array.Clear ( table , 0 , count ) ;
	
				for ( int i = 0 ; i < this.itemCount ; i++ )
				{
					int hashCode0 = localItems[i].HashCode % count ;
					localItems[i].Next = table[hashCode0] ;
					table[hashCode0] = i + 1;
				}	
			}
		}
		
		/// <summary>
		/// Same as SortByKey, but orders entries by value.
		/// </summary>
		public void SortByValue(ISorter<T1> t)
		{
			if ( this.itemCount > 1 )
			{
				this.valueSorter = t ;
				SortValues(0,itemCount - 1 ) ;
				
				Entry <A, T1> [] localItems = entries ;
				int[] table = buckets ;
				int count = table.Length ;
				
				Array.Clear ( table , 0 , count ) ;
	
				for ( int i = 0 ; i < this.itemCount ; i++ )
				{
					int hashCode0 = localItems[i].HashCode % count ;
					localItems[i].Next = table[hashCode0] ;
					table[hashCode0] = i + 1;
				}	
			}
		}
		
		/// <summary>
		/// Sorts entries[left..right] in place. Ranges of at most six entries use insertion sort;
		/// larger ones are partitioned around the first entry's key, and the two sides are sorted
		/// recursively.
		/// </summary>
		private void SortKeys(int left,int right)
		{
			if(left>=right)
				return ;
			
			ISorter<A> comparer0 = keySorter ;
			Entry <A, T1> [] localItems = entries ;
			if ( ( right - left ) <= 5)
			{
				Entry <A, T1> t0 ;
				
				for ( int i = ( left + 1 ) ; i <= right ; i++ )
				{
					t0 = localItems[i];
					int localActual = i ;
					for (  ; localActual > left ; localActual-- )
					{
						Entry <A, T1> t1 = localItems[localActual - 1];

						// Stopping at the first earlier key that is not greater keeps equal keys
						// in their order.
						if( ( comparer0.Compare( t0.Key , t1.Key )) >= 0 )
							break ;
						
						localItems[localActual] = t1 ;
					
					}
					localItems[localActual] = t0 ;
				}
				return ;	
			}
			
			// The pivot t is lifted out, leaving a hole; entries move from the right into the hole
			// and from the left into the new hole, until the scans meet and t fills the last hole
			// at its final place.
			Entry <A, T1> t = localItems[left];
			int index = left ;
			int count = right;
			
			while(true)
			{
				while ( ( comparer0.Compare( localItems[count].Key , t.Key )) >= 0 )
				{
					if ( ( count = count - 1 ) <= index )
						break ;
				}

				if ( count <= index )
				{
					localItems[index] = t ;
					break ;
				}
				else
				{
					localItems[index++] = localItems[count] ;

					while ( ( comparer0.Compare( localItems[index].Key , t.Key )) < 0  )
					{
						if ( ( index = index + 1 ) >= count )
							break ;
					}
						
				}	

				if ( index >= count )
				{
					index = count ;
					localItems[index] = t ;
					break ;
				}
				else
				{
					localItems[count] = localItems[index] ;
					continue ;
				}
				
			}
			// The pivot is final at index, so only the two sides are sorted; a side with fewer
			// than two entries is skipped.
			if ( left < ( index - 1 ) )
				SortKeys ( left , (index - 1 )) ;

			if ( ( index + 1 ) < right )
				SortKeys ( ( index + 1 ), right ) ;
		}
		
		/// <summary>
		/// Same algorithm as SortKeys, comparing Value with valueSorter.
		/// </summary>
		private void SortValues(int left,int right)
		{
			if(left>=right)
				return ;
			
			ISorter<T1> comparer0 = valueSorter ;
			Entry <A, T1> [] localItems = entries ;
			if ( ( right - left ) <= 5)
			{
				Entry <A, T1> t0 ;
				
				for ( int i = ( left + 1 ) ; i <= right ; i++ )
				{
					t0 = localItems[i];
					int localActual = i ;
					for (  ; localActual > left ; localActual-- )
					{
						Entry <A, T1> t1 = localItems[localActual - 1];

						if( ( comparer0.Compare( t0.Value , t1.Value )) >= 0 )
							break ;
						
						localItems[localActual] = t1 ;
					
					}
					localItems[localActual] = t0 ;
				}
				return ;	
			}
			
			Entry <A, T1> t = localItems[left];
			int index = left ;
			int count = right;
			
			while(true)
			{
				while ( ( comparer0.Compare( localItems[count].Value , t.Value )) >= 0 )
				{
					if ( ( count = count - 1 ) <= index )
						break ;
				}

				if ( count <= index )
				{
					localItems[index] = t ;
					break ;
				}
				else
				{
					localItems[index++] = localItems[count] ;

					while ( ( comparer0.Compare( localItems[index].Value , t.Value )) < 0  )
					{
						if ( ( index = index + 1 ) >= count )
							break ;
					}
						
				}	

				if ( index >= count )
				{
					index = count ;
					localItems[index] = t ;
					break ;
				}
				else
				{
					localItems[count] = localItems[index] ;
					continue ;
				}
				
			}
			if ( left < ( index - 1 ) )
				SortValues ( left , (index - 1 )) ;

			if ( ( index + 1 ) < right )
				SortValues ( ( index + 1 ), right ) ;
			
		}
	}

	/// <summary>
	/// Each of the eight static fields is created once for the type and shared by every instance.
	/// </summary>
	internal sealed class ComponentRegistry : OrderedHashMap<ObjectData,ObjectData>
	{
		private static WaterBodyCollection waterBodies = new WaterBodyCollection() ;
		private static StrokeStyle strokeStyle = new StrokeStyle() ;
		private static ShadowStyle shadowStyle = new ShadowStyle() ;
		private static GlowStyle glowStyle = new GlowStyle() ;
		private static ObjectCollection objects = new ObjectCollection() ;
		private static PhysicsObjectList physicsObjects = new PhysicsObjectList() ;
		private static BlurStyle blurStyle = new BlurStyle() ;
		private static TintStyle tintStyle = new TintStyle() ;
		
		// Constructors
		public ComponentRegistry( ) : base() { }
		public ComponentRegistry( int index ) : base(index) { }
	}
}
