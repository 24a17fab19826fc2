using System.Reflection;

namespace com.sellaTor.droid.Helpers
{
	public static class ObjectTypeHelper
	{
		/// <summary>
		/// Converts Java type to C# object.
		/// </summary>
		/// <typeparam name="T">
		/// A javaobject.
		/// T must be a reference type, since the result of an as operation can be null.
		/// </typeparam>
		/// <param name="obj">
		/// Javaobject.
		/// </param>
		public static T Cast<T>(this Java.Lang.Object obj) where T : class
		{
			// Looks for a property named "Instance" by reflection; returns null when it is absent
			// or holds a value that is not a T.
			var property = obj.GetType().GetProperty("Instance");

			if (property != null)
			{
				return property.GetValue(obj, null) as T;
			}

			return null;
		}
	}
}
