/*
 * Records a show or hide flag per item index and keeps a running count of visible items. An index
 * that has never been recorded reads as visible but is not counted.
 */
using System;
using System.Collections.Concurrent;

namespace UI
{
	public class VisibilityIndex
	{
		public int VisibleItemCount { get; private set; }


		private ConcurrentDictionary<int, bool> innerIndex;


		public VisibilityIndex()
		{
			innerIndex = new ConcurrentDictionary<int, bool>();

			VisibleItemCount = 0;
		}



		/// <summary>
		/// Decides whether to show or hide the item at the specified index
		/// </summary>
		/// <returns>True=Visible, False=Hidden</returns>
		public bool this[int index]
		{
			get
			{
				// Reading an index does not store it, so an unseen index adds nothing to
				// VisibleItemCount.
				return innerIndex.TryGetValue(index, out bool value) ? value : true;
			}

			set
			{
				innerIndex.AddOrUpdate(index,
					key =>
					{
						if (value == true)
						{
							VisibleItemCount++;
						}

						return value;
					},

					(key, oldValue) =>
					{
						// Only a real change moves the count. For example, setting index 3 to true
						// gives 1, setting it to true again leaves 1, and setting it to false
						// gives 0.
						if (oldValue != value)
						{
							if (value == true)
							{
								VisibleItemCount++;
							}
							else
							{
								VisibleItemCount--;
							}
						}

						return value;
					});
			}
		}

		public void Reset()
		{
			innerIndex.Clear();

			VisibleItemCount = 0;
        }

        public bool GetVisibility(int index, Func<bool> p)
        {
            // The predicate runs only the first time an index is seen. Later calls return the
            // stored result until Reset.
            return innerIndex.GetOrAdd(index, key => {
                bool isFilterVisible = p();

                if (isFilterVisible)
                {
                    VisibleItemCount++;
                }

                return isFilterVisible;
            });
        }
    }


}
