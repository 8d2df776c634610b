/*
 * A 1-based list of data modules that all share one type. Each item is created by reflection and
 * initialized when it is added.
 */
using System;
using System.Collections;

namespace Lormebex
{
	public class DataList
	{
		private Type itemType;

		private ArrayList items = new ArrayList();

		public DataList(Type itemType)
		{
			this.itemType = itemType;
		}

		public DataList(Type itemType, int count, AbstractDataModule parent) : this(itemType)
		{
			// Starts with count items, each created and initialized through Add.
			for(int i = 0; i < count; i++)
				Add();
		}

		public AbstractDataModule this[int number]
		{
			// Number 1 maps to items[0]; 0 or a number above Count throws
			// ArgumentOutOfRangeException.
			get { return (AbstractDataModule)items[number - 1]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public AbstractDataModule Add()
		{
			// itemType must derive from AbstractDataModule and have a public parameterless
			// constructor, or Add throws.
			AbstractDataModule item = (AbstractDataModule)Activator.CreateInstance(itemType);
			item.Initialize();
			items.Add(item);
			return item;
		}

		public void Remove(int number)
		{
			items.RemoveAt(number - 1);
		}
	}
}
