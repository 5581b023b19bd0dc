/*
 * Builds sample rows, each a name and a quantity, from a fixed list of eight name strings.
 * CreateData draws 100 rows at random, while CreateData2 returns eight fixed rows, one per name in
 * array order.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
	public class Data
	{
		public string SalesPerson { get; set; }
		public int Quantity { get; set; }

		public Data() { }

		public static List<Data> CreateData()
		{
			List<Data> tableData = new List<Data>();
			string[] names = new string[]
			{
				"شعبه متل قو",
				"شعبه چالوس",
				"شعبه نور",
				"شعبه رامسر",
				"شعبه نوشهر",
				"شعبه آمل",
				"شعبه رشت",
				"شعبه تهران",
			};

			// Masking the tick count with 0xffff keeps its low 16 bits, so the seed lies between 0
			// and 65535, and two calls whose tick counts share those bits produce identical rows.
			int rndSeed = (int)((DateTime.Now.Ticks) & 0xffff);
			// One Random serves every row, so each draw takes the next value of the sequence.
			Random rnd = new Random(rndSeed);
			for (int i = 0; i < 100; i++)
			{
				Data tableItem = new Data();
				// The upper bound of Next is exclusive, so the index runs from 0 to 7 and every
				// name can be picked; Quantity likewise runs from 0 to 99.
				tableItem.SalesPerson = names[rnd.Next(0, names.Length)];
				tableItem.Quantity = rnd.Next(0, 100);
				tableData.Add(tableItem);
				// The 5 ms pause between rows makes the
				// whole call take at least half a second.
				System.Threading.Thread.Sleep(5);
			}
			return tableData;
		}
		public static List<Data> CreateData2()
		{
			List<Data> tableData = new List<Data>();
			string[] names = new string[]
			{
				"شعبه متل قو",
				"شعبه چالوس",
				"شعبه نور",
				"شعبه رامسر",
				"شعبه نوشهر",
				"شعبه آمل",
				"شعبه رشت",
				"شعبه تهران",
			};
			// One variable is reassigned to a new Data before each row, so each list entry is its
			// own object.
			Data data = new Data();
			data.SalesPerson = names[0];
			// Quantities are fixed: names[0] gets 140000, and names[1] through names[7] get 121000
			// up to 127000 in steps of 1000. With eight 5 ms pauses, the call takes at least 40
			// ms.
			data.Quantity = 140000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[1];
			data.Quantity = 121000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[2];
			data.Quantity = 122000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[3];
			data.Quantity = 123000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[4];
			data.Quantity = 124000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[5];
			data.Quantity = 125000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[6];
			data.Quantity = 126000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			data = new Data();
			data.SalesPerson = names[7];
			data.Quantity = 127000;
			tableData.Add(data);
			System.Threading.Thread.Sleep(5);
			return tableData;
		}
	}
}
