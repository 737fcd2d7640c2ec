/*
 * Handles drag and swipe for a RecyclerView list of tags and passes every data change to an
 * IItemTouchHelperAdapter. Only rows the adapter marks as favorite can be dragged, and only within
 * the range the adapter gives for them. Every row can be swiped, and the direction decides between
 * dismissing and editing. While a row is being swiped, the space behind it shows a coloured action
 * icon and the row gets a grey border. OnSelectedChanged follows a drag from pickup to release and
 * reports the start and end positions to the adapter once per drag; TagViewHolder is the row
 * holder whose hooks this class calls.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;

namespace EvdeRen.Droid
{
	public class TagItemTouchCallback : ItemTouchHelper.Callback
	{
		private const float _alphaFull = 1.0f;
		private IItemTouchHelperAdapter _adapter;
		/// <summary>
		/// _bgPaint draws the grey border; _clearPaint redraws the same lines in the background
		/// colour with Overlay mode once the row settles.
		/// </summary>
		private Paint _bgPaint;
		private Paint _clearPaint;
		private Context _context;
		/// <summary>
		/// The start position is set when a drag begins, and the end position is updated by each
		/// accepted OnMove. _dragActive makes the drop report happen once per drag.
		/// </summary>
		private int _dragStartPosition;
		private int _dragEndPosition;
		private bool _dragActive;
		private const float EPSILON = 0.001f;

		public bool FilterMode { get; set; }

		public TagItemTouchCallback(IItemTouchHelperAdapter adapter, Context context)
		{
			_adapter = adapter;

			_bgPaint = new Paint
			{
				AntiAlias = true
			};
			_bgPaint.SetStyle(Paint.Style.FillAndStroke);
			_bgPaint.StrokeWidth = 5;
			_bgPaint.Color = Color.Rgb(200, 200, 200);

			_clearPaint = new Paint
			{
				AntiAlias = true
			};
			_clearPaint.SetStyle(Paint.Style.FillAndStroke);
			_clearPaint.StrokeWidth = 6;
			_clearPaint.Color = context.Resources.GetColor(Resource.Color.background_primary);
			_clearPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Overlay));

			_context = context;

			_dragEndPosition = _dragStartPosition = 0;
			_dragActive = false;
		}

		/// <summary>
		/// Filter mode turns off long-press dragging, but swiping stays on.
		/// </summary>
		public override bool IsLongPressDragEnabled
		{
			get { return !FilterMode; }
		}

		public override bool IsItemViewSwipeEnabled
		{
			get { return true; }
		}

		/// <summary>
		/// A row may be dropped only over a favorite row.
		/// </summary>
		public override bool CanDropOver(RecyclerView recyclerView, RecyclerView.ViewHolder current, RecyclerView.ViewHolder target)
		{
			return _adapter.IsFavorite(target.AdapterPosition);
		}

		/// <summary>
		/// Non-favorite rows get no drag flags, so only favorites can be dragged; both branches
		/// allow swiping to either side.
		/// </summary>
		public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			System.Console.WriteLine($"***** TouchHelperCallback :: GetMovementFlags, viewHolder. Positioty = {viewHolder.AdapterPosition}");
			if (!_adapter.IsFavorite(viewHolder.AdapterPosition))
			{
				var dragFlags = 0;
				var swipeFlags = ItemTouchHelper.Start | ItemTouchHelper.End;
				return MakeMovementFlags(dragFlags, swipeFlags);
			}
			else
			{
				var dragFlags = ItemTouchHelper.Up | ItemTouchHelper.Down;
				var swipeFlags = ItemTouchHelper.Start | ItemTouchHelper.End;
				return MakeMovementFlags(dragFlags, swipeFlags);
			}
		}

		/// <summary>
		/// Moves are refused across view types and outside the adapter's inclusive [first, last]
		/// range for the source position. Example: with a range of [2,5], a target at 4 is accepted
		/// and recorded as the drag end, while a target at 6 is refused.
		/// </summary>
		public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder source, RecyclerView.ViewHolder target)
		{
			System.Console.WriteLine($"********** TouchHelperCallback :: OnMove *********");

			if (source.ItemViewType != target.ItemViewType)
			{
				return false;
			}

			var sourceFavoritePositionRange = _adapter.GetAvailableDragRange(source.AdapterPosition);

			if (target.AdapterPosition >= sourceFavoritePositionRange[0] 
				&& target.AdapterPosition <= sourceFavoritePositionRange[1])
			{
				_dragEndPosition = target.AdapterPosition;
				_adapter.OnItemMove(source.AdapterPosition, target.AdapterPosition);
				return true;
			}

			return false;
		}

		public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int i)
		{
			System.Console.WriteLine($"********** TouchHelperCallback :: OnSwiped, i ={i} *********");
			// Direction 16 goes to dismiss, which is also given the item view; any other direction
			// goes to edit.
			if (i == 16)
			{
				_adapter.OnItemDismiss(viewHolder.AdapterPosition, viewHolder.ItemView);
			}
			else
			{
				_adapter.OnItemEdit(viewHolder.AdapterPosition);
			}
		}

		public override void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder,
			float dX, float dY, int actionState, bool isCurrentlyActive)
		{
			base.OnChildDraw(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
			
			var item = viewHolder.ItemView;

			var backgroundCornerOffset = _context.Resources.GetDimension(Resource.Dimension.tag_swipe_indicator_margin);
			// Clipping to the row's bounds keeps the swipe background inside that row.
			c.ClipRect(0, item.GetY(), item.Width, item.GetY() + item.Height);
		
			if (actionState == ItemTouchHelper.ActionStateSwipe)
			{
				// A positive dX paints the edit colour with the icon at the left margin; otherwise
				// the row is painted red with the delete icon at the right margin. Both icons are
				// centred vertically, so a 100 px row with a 40 px icon puts the icon 30 px below
				// the row top.
				if (dX > 0)
				{
					c.DrawColor(_context.Resources.GetColor(Resource.Color.income_color));
					Bitmap icon;
					icon = BitmapFactory.DecodeResource(_context.Resources, Resource.Drawable.ic_edit);
					c.DrawBitmap(icon,
						backgroundCornerOffset,
						item.GetY() + ((item.Height - icon.Height) / 2),
						null);
				}
				else
				{
					c.DrawColor(_context.Resources.GetColor(Resource.Color.red));
					Bitmap icon;
					icon = BitmapFactory.DecodeResource(_context.Resources, Resource.Drawable.ic_delete);
					c.DrawBitmap(icon,
						item.Width - icon.Width - backgroundCornerOffset,
						item.GetY() + ((item.Height - icon.Height) / 2),
						null);
				}
			}

		}
		
		public override void OnChildDrawOver(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder,
			float dX, float dY, int actionState, bool isCurrentlyActive)
		{
			base.OnChildDrawOver(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);

			var item = viewHolder.ItemView;
			c.ClipRect(0, item.GetY(), item.Width, item.GetY() + item.Height);

			// During a swipe the border moves with the row by shifting every line by dX.
			if (actionState == ItemTouchHelper.ActionStateSwipe)
			{
				// Border
				c.DrawLine(dX, item.GetY(), dX, item.GetY() + item.Height, _bgPaint);
				c.DrawLine(dX + item.Width, item.GetY(), dX + item.Width, item.GetY() + item.Height, _bgPaint);
				c.DrawLine(dX, item.GetY(), dX + item.Width, item.GetY(), _bgPaint);
				c.DrawLine(dX, item.GetY() + item.Height, dX + item.Width, item.GetY() + item.Height, _bgPaint);				

				// Once the row is released and back at an offset within EPSILON of zero, the
				// border is drawn again with the clear paint.
				if (!isCurrentlyActive && Math.Abs(dX) < EPSILON)
				{
					c.DrawLine(dX, item.GetY(), dX, item.GetY() + item.Height, _clearPaint);
					c.DrawLine(dX + item.Width, item.GetY(), dX + item.Width, item.GetY() + item.Height, _clearPaint);
					c.DrawLine(dX, item.GetY(), dX + item.Width, item.GetY(), _clearPaint);
					c.DrawLine(dX, item.GetY() + item.Height, dX + item.Width, item.GetY() + item.Height, _clearPaint);
				}
			}
			// A drag moves the row vertically, so its border uses fixed x positions, with the side
			// lines inset 2 px.
			if (actionState == ItemTouchHelper.ActionStateDrag)
			{
				// Border
				c.DrawLine(2, item.GetY(), 2, item.GetY() + item.Height, _bgPaint);
				c.DrawLine(item.Width - 2, item.GetY(), item.Width - 2, item.GetY() + item.Height, _bgPaint);
				c.DrawLine(0, item.GetY(), item.Width, item.GetY(), _bgPaint);
				c.DrawLine(0, item.GetY() + item.Height, item.Width, item.GetY() + item.Height, _bgPaint);

				if (!isCurrentlyActive && Math.Abs(dY) < EPSILON)
				{
					c.DrawLine(2, item.GetY(), 2, item.GetY() + item.Height, _clearPaint);
					c.DrawLine(item.Width - 2, item.GetY(), item.Width - 2, item.GetY() + item.Height, _clearPaint);
					c.DrawLine(0, item.GetY(), item.Width, item.GetY(), _clearPaint);
					c.DrawLine(0, item.GetY() + item.Height, item.Width, item.GetY() + item.Height, _clearPaint);
				}
			}

		}

		public override void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
		{
			System.Console.WriteLine($"********** TouchHelperCallback :: OnSelectedChanged, actionState = {actionState} *********");
			if (actionState != ItemTouchHelper.ActionStateIdle)
			{
				((ITagTouchHelperViewHolder)viewHolder).OnItemSelected();
			}

			// A drag starts and ends at its row until OnMove records where it moves to.
			if (actionState == ItemTouchHelper.ActionStateDrag)
			{
				_dragActive = true;
				_dragEndPosition = _dragStartPosition = viewHolder.AdapterPosition;
			}

			// On return to idle, an active drag is reported as a drop from start to end; a drag
			// with no accepted move reports equal positions.
			if (actionState == ItemTouchHelper.ActionStateIdle)
			{
				if (_dragActive)
				{
					_dragActive = false;
					_adapter.OnItemDropped(_dragStartPosition, _dragEndPosition);
				}
			}

			base.OnSelectedChanged(viewHolder, actionState);

		}	

		public override void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			System.Console.WriteLine($"********** TouchHelperCallback :: ClearView *********");
			base.ClearView(recyclerView, viewHolder);
			// Resets the row to full opacity after the gesture ends.
			viewHolder.ItemView.Alpha = _alphaFull;
			((ITagTouchHelperViewHolder)viewHolder).OnItemClear();
		}

	}

	/// <summary>
	/// Row holder for a tag that keeps the title text and the indicator frame; its selection hooks
	/// only write to the console.
	/// </summary>
	public class TagViewHolder : RecyclerView.ViewHolder, ITagTouchHelperViewHolder
	{
		public TagViewHolder(global::Android.Views.View itemView) : base(itemView)
		{
			TextView = itemView.FindViewById<global::Android.Widget.TextView>(Resource.Id.tag_title);
			Indicator = itemView.FindViewById<global::Android.Widget.FrameLayout>(Resource.Id.tag_indicator);
		}

		public global::Android.Widget.TextView TextView { get; set; }

		public global::Android.Widget.FrameLayout Indicator { get; set; }

		public void OnItemSelected()
		{
			System.Console.WriteLine($"******* TagViewHolder :: OnItemSelected ******");		
		}

		public void OnItemClear()
		{
			System.Console.WriteLine($"******* TagViewHolder :: OnItemClear *******");
		}
	}

}
