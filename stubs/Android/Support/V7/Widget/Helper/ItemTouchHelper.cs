// Stand-in for the Android support library: swipes a recycler's row when the device asks, calling the callback as Android does (selected, drawn, swiped with the direction, cleared).
using System;
using Android.Graphics;

namespace Android.Support.V7.Widget.Helper
{
    public class ItemTouchHelper : Java.Lang.Object
    {
        public const int Up = 1;
        public const int Down = 2;
        public const int Left = 4;
        public const int Right = 8;
        public const int Start = 16;
        public const int End = 32;
        public const int ActionStateIdle = 0;
        public const int ActionStateSwipe = 1;
        public const int ActionStateDrag = 2;

        readonly Callback callback;
        RecyclerView recyclerView;

        public ItemTouchHelper(Callback callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// A null recycler throws here, unlike Android, where null detaches the helper.
        /// </summary>
        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
            this.recyclerView = recyclerView;
            recyclerView.TouchHelper = this;
        }

        // Swipes the holder's row Left or Right; start/end flags are the left/right of a left-to-right screen.
        internal void Swipe(RecyclerView.ViewHolder holder, int direction)
        {
            var flags = (callback.GetMovementFlags(recyclerView, holder) >> (ActionStateSwipe * 8)) & 0xFF;
            var absolute = flags | ((flags & Start) != 0 ? Left : 0) | ((flags & End) != 0 ? Right : 0);
            if (!callback.IsItemViewSwipeEnabled || (absolute & direction) == 0)
            {
                throw new InvalidOperationException("the row cannot be swiped " + (direction == Left ? "left" : "right"));
            }
            var reported = (flags & direction) != 0 ? direction : direction == Left ? Start : End;
            // One frame at a fixed offset with isCurrentlyActive false; Android draws many frames
            // as the row moves, active while the finger is down.
            var dX = direction == Left ? -720f : 720f;
            callback.OnSelectedChanged(holder, ActionStateSwipe);
            callback.OnChildDraw(new Canvas(), recyclerView, holder, dX, 0, ActionStateSwipe, false);
            callback.OnChildDrawOver(new Canvas(), recyclerView, holder, dX, 0, ActionStateSwipe, false);
            callback.OnSelectedChanged(null, ActionStateIdle);
            callback.OnSwiped(holder, reported);
            callback.ClearView(recyclerView, holder);
        }

        public abstract class Callback : Java.Lang.Object
        {
            public static int MakeMovementFlags(int dragFlags, int swipeFlags)
            {
                return (swipeFlags | dragFlags) | (swipeFlags << (ActionStateSwipe * 8)) | (dragFlags << (ActionStateDrag * 8));
            }

            public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);

            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);

            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);

            public virtual bool IsLongPressDragEnabled
            {
                get { return true; }
            }

            public virtual bool IsItemViewSwipeEnabled
            {
                get { return true; }
            }

            public virtual bool CanDropOver(RecyclerView recyclerView, RecyclerView.ViewHolder current, RecyclerView.ViewHolder target)
            {
                return true;
            }

            public virtual void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
            {
            }

            public virtual void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
            {
                viewHolder.ItemView.TranslationX = dX;
                viewHolder.ItemView.TranslationY = dY;
            }

            public virtual void OnChildDrawOver(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
            {
            }

            public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                viewHolder.ItemView.TranslationX = 0;
                viewHolder.ItemView.TranslationY = 0;
            }
        }

        public abstract class SimpleCallback : Callback
        {
            readonly int dragDirs;
            readonly int swipeDirs;

            protected SimpleCallback(int dragDirs, int swipeDirs)
            {
                this.dragDirs = dragDirs;
                this.swipeDirs = swipeDirs;
            }

            public virtual int GetDragDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                return dragDirs;
            }

            public virtual int GetSwipeDirs(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                return swipeDirs;
            }

            public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
            {
                return MakeMovementFlags(GetDragDirs(recyclerView, viewHolder), GetSwipeDirs(recyclerView, viewHolder));
            }
        }
    }
}
