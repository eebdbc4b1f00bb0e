/*
 * Small WPF helpers: attached-property setters that place an element on a Canvas or in a Grid cell
 * range, a list copy, a linear search with a caller-supplied comparison and a collection diff.
 * UpdateTo uses FindIndex to split two collections into items to add and items to remove, and
 * DanteView uses it to keep the drawn devices in step with the network.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace DanteUi {
	public static class WpfUtil {

		public static void SetCanvas(System.Windows.FrameworkElement shape,int x,int y) {
			Canvas.SetLeft(shape,x);
			Canvas.SetTop(shape,y);
		}

		public static void SetGrid(System.Windows.FrameworkElement shape, int row, int column, int rowSpan, int columnSpan) {
			Grid.SetRow(shape,row);
			Grid.SetColumn(shape , column);
			Grid.SetRowSpan(shape , rowSpan);
			Grid.SetColumnSpan(shape , columnSpan);
		}

		public static void CopyTo<T>(this List<T> src , List<T> dst) {
			// Clears dst first, so it ends up holding exactly src's items in src's order.
			dst.Clear();
			foreach( T t in src) 
				dst.Add(t);
		}

		public delegate bool Equals<T1,T2>(T1 t1 , T2 t2);

		/// <summary>
		/// Returns the position of the first match, or -1 when nothing matches.
		/// </summary>
		public static int FindIndex<T1,T2>(this ObservableCollection<T1> list , T2 t2 , Equals<T1,T2> equals) {
			int r = 0;
			foreach( T1 t1 in list ) {
				if( equals(t1,t2) )
					return r;
				r++;
			}
			return -1;
		}

		public static bool UpdateTo<T>(
			this ObservableCollection<T> src ,
			ObservableCollection<T> dst ,
			out ObservableCollection<T> adds ,
			out ObservableCollection<T> dels ,
			Equals<T,T> equals
			) {
			adds = new ObservableCollection<T>();
			// dels starts as a copy of dst, and each src item removes its first match there, so
			// duplicates pair up one to one. Example: src {A, B} and dst {B, C} give adds {A},
			// dels {C} and a result of true.
			dels = new ObservableCollection<T>(dst);
			foreach( T d in src ) {
				int i = dels.FindIndex(d , equals);
				if( i != -1 )
					dels.RemoveAt(i);
				else
					adds.Add(d);
			}
			return adds.Count != 0 || dels.Count != 0;
		}
	}
}
