using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace OrderedPropertyGrid
{
	/// <summary>
	/// Provide a custom sorting mechanism to the property grid.
	/// </summary>
	/// <remarks>This class can not override the alphabetical attribute.</remarks>
	public class PropertySorter : ExpandableObjectConverter
	{
		/// <summary>
		/// Returns whether this object supports properties.
		/// </summary>
		/// <param name="context">A type descriptor through which additional context can be provided.</param>
		/// <returns>true if the GetProperties(Object) method should be called to find the properties of this object; otherwise, false.</returns>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			// Always true, so the grid calls GetProperties and shows the object as expandable.
			return true;
		}

		/// <summary>
		/// Return the collection of properties in the correct user defined order.
		/// </summary>
		/// <param name="context">A type descriptor through which additional context can be provided.</param>
		/// <param name="value">An Object that specifies the type of array for which to get properties.</param>
		/// <param name="attributes">An array of MemberAttribute objects that describe the properties.</param>
		/// <returns>A PropertyDescriptorCollection with the properties that are exposed for this data type.</returns>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// Get the collection of properties in the arbitrary default order
			PropertyDescriptorCollection propColl = TypeDescriptor.GetProperties(value, attributes);

			// Create a list of pair objects (name of property + its order)
            ArrayList arrayList = new ArrayList();
			foreach (PropertyDescriptor pd in propColl)
			{
				// Put all properties and their sorting key in the array;
				// properties without a PropertyOrderAttribute get order 0
				Attribute attr = pd.Attributes[typeof(PropertyOrderAttribute)];
				// A property without PropertyOrderAttribute gets order 0, so it sorts after
				// negative orders and before positive ones.
				if (attr != null)
				{
					PropertyOrderAttribute poa = (PropertyOrderAttribute) attr;
					arrayList.Add(new PropertyOrderPair(pd.Name, poa.Order));
				}
				else
				{
					arrayList.Add(new PropertyOrderPair(pd.Name, 0));
				}
			}

			// Sort by the key
			arrayList.Sort();

			// Create a new array of property names in the order we just determined
            ArrayList sortedArrayList = new ArrayList();
			// Every property name is listed, so the Sort below fixes the complete order. For
			// example, Zip(2), Id(1), and Code and Area (both unattributed) come out as Area,
			// Code, Id, Zip.
			foreach (PropertyOrderPair pop in arrayList)
			{
				sortedArrayList.Add(pop.Name);
			}

			// Pass in the ordered list for the PropertyDescriptorCollection to sort by
			return propColl.Sort((string[]) sortedArrayList.ToArray(typeof(string)));
		}
	}

	/// <summary>
	/// PropertyOrderAttribute is an attribute used to specify the position of a 
	/// property adorned with the attribute within a PropertyGrid control.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyOrderAttribute : Attribute
	{
		/// <summary>
		/// Fixed at construction. It may be negative to place a property ahead of unattributed
		/// ones.
		/// </summary>
		private int _order;

		/// <summary>
		/// Initializes a new instance of the PropertyOrderAttribute class.
		/// </summary>
		/// <param name="order">The numerical position of the property.</param>
		public PropertyOrderAttribute(int order)
		{
			_order = order;
		}

		/// <summary>
		/// Gets the numerical position of the property.
		/// </summary>
		public int Order 
		{
			get
			{
				return _order;
			}
		}
	}

	/// <summary>
	/// Utility class used by the PropertySorter class.
	/// </summary>
	public class PropertyOrderPair : IComparable
	{
		private int _order;
		private string _name;

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		public string Name 
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Initializes a new instance of the PropertyOrderPair class.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="order">The numerical order for the property.</param>
		public PropertyOrderPair(string name, int order)
		{
			_order = order;
			_name = name;
		}

		/// <summary>
		/// Compares the current instance with another object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		/// A 32-bit signed integer that indicates the relative order of the comparands.
		/// </returns>
		public int CompareTo(object obj)
		{
			// Throws InvalidCastException for anything other than a PropertyOrderPair, and
			// NullReferenceException for null.
			int otherOrder = ((PropertyOrderPair) obj)._order;
			// Orders are compared rather than subtracted, so extremes such as int.MinValue against
			// int.MaxValue cannot overflow and flip the sign.
			if (otherOrder == _order)
			{
				// Two properties with the same order value:
				// sort them by property name.
				string otherName = ((PropertyOrderPair) obj)._name;
				// Equal orders fall back to a culture-sensitive name comparison, so the result
				// does not depend on the unstable ArrayList.Sort.
				return String.Compare(_name, otherName);
			}
			else if (otherOrder > _order)
			{
				return -1;
			}
			else
			{
				return 1;
			}
		}
	}
}
