// Stand-in for AndroidX Lifecycle's ViewModel classes as their binding shows them: one view model
// per class in an owner's store. There is no lifecycle here: an owner counts as started.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AndroidX.Lifecycle {

	public abstract class ViewModel : Java.Lang.Object {

		protected ViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class ViewModelStore : Java.Lang.Object {

		internal readonly Dictionary<string, ViewModel> models = new ();
	}

	public interface IViewModelStoreOwner : IJavaObject {
		ViewModelStore ViewModelStore { get; }
	}

	public interface ILifecycleOwner : IJavaObject {
	}

	public class ViewModelProvider (IViewModelStoreOwner owner, ViewModelProvider.IFactory factory) : Java.Lang.Object {

		public interface IFactory : IJavaObject {
			Java.Lang.Object Create (Java.Lang.Class modelClass);
		}

		public virtual ViewModel Get (Java.Lang.Class modelClass)
		{
			var models = owner.ViewModelStore.models;
			if (!models.TryGetValue (modelClass.Name, out var model))
				models [modelClass.Name] = model = (ViewModel) factory.Create (modelClass);
			return model;
		}
	}
}
