/*
 * Decides whether an activity's OnResume means the whole application came back, by remembering the
 * type of the previously resumed activity. The passcode screen only records itself. Two methods
 * let callers force the result of the next check.
 */
using System;
using Android.App;


namespace EvdeRen.Droid
{
	public class ApplicationResume
	{
		bool _nextOnResumeIsNotApplicationResumeAnyway ;
		
		Type _prevResumedActivity;

		public bool IsThisOnResumeApplicationOnResume (Activity activity)
		{
			// After the passcode screen resumes, the next activity's type differs from it, so that
			// resume gives false unless it is forced.
			if (activity.GetType() == typeof(PasscodeActivity))
			{
				_prevResumedActivity = activity.GetType();
				return false;
			}

			bool result;

			var isFirstActivity = _prevResumedActivity == null;
			if (isFirstActivity)
			{
				result = true;
			}
			else 
			{
				// True only when the same activity type resumes twice in a row; for example, Feed
				// after Feed gives true and Feed after MainScreen gives false.
				result = _prevResumedActivity.Equals(activity.GetType());
			}		

			_prevResumedActivity = activity.GetType();

			// This one-shot override runs after the type is recorded, so the history still
			// advances while this result is forced to false.
			if (_nextOnResumeIsNotApplicationResumeAnyway)
			{
				_nextOnResumeIsNotApplicationResumeAnyway = false;
				result = false;
			}			

			return result;
		}

		public void ForceNextOnResumeIsNotApplicationResume ()
		{
			_nextOnResumeIsNotApplicationResumeAnyway = true;
		}

		public void ForceNextOnResumeIsApplicationResume()
		{
			_prevResumedActivity = null;
			_nextOnResumeIsNotApplicationResumeAnyway = false;
		}
	}
}
