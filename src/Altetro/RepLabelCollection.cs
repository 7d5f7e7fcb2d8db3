/*
 * A typed list of ReportLabel built on CollectionBase. The indexer casts entries back to
 * ReportLabel. The insert, remove, set and validate hooks throw ArgumentException for any object
 * whose exact type is not Altetro.ReportLabel, so objects of derived classes are rejected too.
 */
using System;
using System.Collections;


namespace Altetro
{
	/// <summary>
	/// Summary description for RepLabelCollection.
	/// </summary>
	public class RepLabelCollection : CollectionBase
	{
		public ReportLabel this[int index]
		{
			get
			{
				return ((ReportLabel) List[index]);
			}
			set
			{
				List[index] = value;
			}
		}


		public int Add(ReportLabel value)
		{
			return (List.Add(value));
		}

		public void AddRange(ReportLabel[] values)
		{
			foreach (ReportLabel value in values)
				List.Add(value);
		}

		public int IndexOf(ReportLabel value)
		{
			return (List.IndexOf(value));
		}

		public void Insert(int index, ReportLabel value)
		{
			List.Insert(index, value);
		}

		public void Remove(ReportLabel value)
		{
			List.Remove(value);
		}

		public bool Contains(ReportLabel value)
		{
			// If value is not of type ReportLabel, this will return false.
			return (List.Contains(value));
		}

		protected override void OnInsert(int index, Object value)
		{
			if (value.GetType() != Type.GetType("Altetro.ReportLabel"))
			{
				throw new ArgumentException("Only Altetro.ReportLabel", "value");
			}
		}

		protected override void OnRemove(int index, Object value)
		{
			if (value.GetType() != Type.GetType("Altetro.ReportLabel"))
			{
				throw new ArgumentException("Only Altetro.ReportLabel", "value");
			}
		}

		protected override void OnSet(int index, Object oldValue, Object newValue)
		{
			if (newValue.GetType() != Type.GetType("Altetro.ReportLabel"))
			{
				throw new ArgumentException("Onlythe Altetro.ReportLabel", "newValue");
			}
		}

		protected override void OnValidate(Object value)
		{
			// A null value also throws here, since GetType is called on it.
			if (value.GetType() != Type.GetType("Altetro.ReportLabel"))
			{
				throw new ArgumentException("Only Altetro.ReportLabel");
			}
		}
	}
}
