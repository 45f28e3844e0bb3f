/*
 * Stores Model2D items and tracks each one's ZOrder, where 0 marks the newest or front model; hit
 * testing sorts the list before searching it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.Inertia2DRenderControl
{
	public class ModelCollection : CollectionBase
	{
		private IComparer ReverseComparer = new ReverseZOrderComparer();

		public ModelCollection() : base()
		{
		}

		public void Remove(Model2D modelToRemove)
		{
			this.List.Remove(modelToRemove);
		}

		public Model2D this[int index]
		{
			get { return (Model2D)this.List[index]; }
		}

		/// <summary>
		/// Every existing ZOrder grows by one so the new model alone takes 0; orders 0,1 become
		/// 1,2.
		/// </summary>
		public void Add(Model2D modelToAdd)
		{
			foreach (Model2D model in this.List)
			{
				model.ZOrder++;
			}
			modelToAdd.ZOrder = 0;
			this.List.Add(modelToAdd);
		}

		public void BringModelToFront(Model2D frontModel)
		{
			foreach (Model2D model in this.List)
			{
				model.ZOrder++;
			}
			frontModel.ZOrder = 0;
		}

		/// <summary>
		/// Sets one above the largest ZOrder in the list; other models keep their values.
		/// </summary>
		public void SendModelToBack(Model2D backModel)
		{
			int maxZOrder = 0;
			foreach (Model2D model in this.List)
			{
				if (model.ZOrder > maxZOrder )
					maxZOrder = model.ZOrder;
			}
			maxZOrder++;
			backModel.ZOrder = maxZOrder;
		}

		/// <summary>
		/// Sorts the list in place first, then returns the first model whose Contains accepts the
		/// point, or null.
		/// </summary>
		public Model2D HitTest(PointF point)
		{
			this.Sort();
			foreach (Model2D model in this.List)
			{
				if (model.Contains(point))
					return model;
			}
			return null;
		}

		public void Sort()
		{
			this.InnerList.Sort();
		}

		public void ReverseSort()
		{
			this.InnerList.Sort(ReverseComparer);
		}
	}
}
