using System;
using System.Collections.Generic;
using Sellaro.MotionAnalyzer.Parameters;
using Sellaro.MotionAnalyzer.InertiaCalculator.Exceptions;
using System.Xml.Serialization;

namespace Sellaro.MotionAnalyzer.InertiaCalculator.InertiaData
{
	/// <summary>
	/// Owns the ordered element list and the assembly totals. Index arguments go straight to
	/// List&lt;T&gt;, so an out-of-range index throws ArgumentOutOfRangeException. Most edits leave
	/// the totals stale until ComputeTotalInertia runs.
	/// </summary>
	public class InertiaDataManager : IDataManager
	{

		AssemblyParams _assemblyParams;
		// Element Set
		List<Element> _elementList;    // The list of elements 

		public InertiaDataManager()
		{
			_assemblyParams = new AssemblyParams();
			_elementList = new List<Element>();
		}

		/// <summary>
		/// Deep copy: the assembly params and every element are cloned, so the two managers share
		/// no mutable state.
		/// </summary>
		public InertiaDataManager(InertiaDataManager v)
		{
			_assemblyParams = new AssemblyParams(v._assemblyParams);
			_elementList = new List<Element>();

			for (int i = 0; i < v._elementList.Count; ++i)
			{
				_elementList.Add(v._elementList[i].GetClone());
			}
		}

		/// <summary>
		/// Inserts the element.
		/// </summary>
		/// <param name="elementIndex">Index of the element.</param>
		/// <param name="elementType">Type of the element.</param>
		/// <returns></returns>
		public InertiaException InsertElement(int elementIndex, string elementType)
		{
			Element element = CreateElement(elementType);

			// A null from the factory is ignored and the list is left unchanged.
			if (element != null)
			{
				_elementList.Insert(elementIndex, element);
			}

			return null;
		}

		public InertiaException InsertElementObject(int elementIndex, Element element)
		{
			if (element != null)
			{
				_elementList.Insert(elementIndex, element);
			}

			return null;
		}

		/// <summary>
		/// Updates the element.
		/// </summary>
		/// <param name="elementIndex">Index of the element.</param>
		/// <param name="element">The element.</param>
		/// <returns></returns>
		public InertiaException UpdateElement(int elementIndex, Element element)
		{
			// Inertia is recomputed before the element is stored, so the list holds up-to-date
			// element values; the assembly totals are not recomputed here.
			element.ComputeInertia();
			Element elementReplica = _elementList[elementIndex].GetClone();
			_elementList.RemoveAt(elementIndex);
			_elementList.Insert(elementIndex, element);
			return null;
		}

		/// <summary>
		/// Edits the type of the element.
		/// </summary>
		/// <param name="elementIndex">Index of the element.</param>
		///<param name="elementType">Type of the element.</param>
		/// <returns></returns>
		public InertiaException EditElementType(int elementIndex, string elementType)
		{
			Element elementReplica = _elementList[elementIndex].GetClone();
			Element newElement = CreateElement(elementType);
			_elementList.RemoveAt(elementIndex);
			//check if elementIndex is last 
			if (elementIndex == GetElementCount()) // -1 + 1
			{
				_elementList.Add(newElement);
			}
			else
			{
				_elementList.Insert(elementIndex, newElement);
			}
			return null;
		}

		/// <summary>
		/// Deletes the elements.
		/// </summary>
		/// <param name="startElement">The start element.</param>
		/// <returns></returns>
		public InertiaException DeleteElements(int startElement, int endElement)
		{
			List<Element> elementReplicaSet = new List<Element>();

			// Both bounds are inclusive: deleting 2..4 removes three elements.
			for (int i = startElement; i <= endElement; ++i)
			{
				elementReplicaSet.Add(_elementList[i].GetClone());
			}

			_elementList.RemoveRange(startElement, endElement - startElement + 1);

			return null;
		}

		public InertiaException ForceDeleteElements(int startElement, int endElement)
		{
			// Invalid ranges are ignored silently instead of throwing, and the totals are
			// recomputed only when something was removed.
			if ((startElement >= 0) && (_elementList.Count > endElement) && (startElement <= endElement))
			{
				List<Element> elementReplicaSet = new List<Element>();

				for (int i = startElement; i <= endElement; ++i)
				{
					elementReplicaSet.Add(_elementList[i].GetClone());
				}

				_elementList.RemoveRange(startElement, endElement - startElement + 1);

				ComputeTotalInertia();
			}

			return null;
		}

		/// <summary>
		/// Sums mass, primary inertia and mass moments over all elements, then derives the CG and
		/// the inertia about the CG by the parallel axis rule. Example: masses 2 and 2 at x = 1 and
		/// x = 3 give cgX = 8/4 = 2; with cgY = 0 the separation is 2, and a primary inertia of 20
		/// gives 20 - 4*2*2 = 4.
		/// </summary>
		public InertiaException ComputeTotalInertia()
		{
			InertiaException exception = null;

			Double primaryInertia = 0.0;
			Double secondaryInertia = 0.0;
			Double totalMass = 0.0;
			Double totalMassXDist = 0.0;
			Double totalMassYDist = 0.0;
			Double cgX = 0.0;
			Double cgY = 0.0;
			Double axisSeparation = 0.0;

			foreach (Element element in _elementList)
			{
				primaryInertia += element.GetParam(Element.ELEMENT_PRIMARY_INERTIA).SIValue;
				totalMass += element.GetParam(Element.MASS).SIValue;
				totalMassXDist += element.GetParam(Element.MASS).SIValue * element.GetParam(Element.CG_X).SIValue;
				totalMassYDist += element.GetParam(Element.MASS).SIValue * element.GetParam(Element.CG_Y).SIValue;
			}

			// Negative totals are reported as error ID1011, and zero mass and inertia are stored
			// instead of the sums.
			if ((totalMass < 0.0) || (primaryInertia < 0.0))
			{
				// Do not calculate. Primary inertia calculation resulted in negative inertia.
				exception = new InertiaException();
				exception.AddException(ExceptionType.ERROR, "", "Inertia Data Manager", "ID1011", "-");
				primaryInertia = 0;
				totalMass = 0;
			}
			else
			{
				cgX = totalMassXDist / totalMass;

				// An empty list or zero total mass gives 0/0 = NaN, or an infinity for a nonzero
				// moment, so the CG falls back to the axis origin.
				if (Double.IsInfinity(cgX) || Double.IsNaN(cgX))
				{
					cgX = 0;
				}

				cgY = totalMassYDist / totalMass;

				if (Double.IsInfinity(cgY) || Double.IsNaN(cgY))
				{
					cgY = 0;
				}

				axisSeparation = Math.Sqrt(cgX * cgX + cgY * cgY);

				secondaryInertia = (primaryInertia) - (totalMass) * (axisSeparation * axisSeparation);
			}

			// One scratch Parameter is reused: EqualTo copies the stored unit data, then only the
			// SI value is replaced, and SetParam copies it into the stored entry.
			Parameter parameter = new Parameter("Dummy Varaible");

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.PRIMARY_INERTIA));
			parameter.SIValue = primaryInertia;
			_assemblyParams.SetParam(AssemblyParams.PRIMARY_INERTIA, parameter);

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.TOTAL_MASS));
			parameter.SIValue = totalMass;
			_assemblyParams.SetParam(AssemblyParams.TOTAL_MASS, parameter);

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.SECONDARY_INERTIA));
			parameter.SIValue = secondaryInertia;
			_assemblyParams.SetParam(AssemblyParams.SECONDARY_INERTIA, parameter);

			// The secondary mass always equals the total mass.
			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.SECONDARY_MASS));
			parameter.SIValue = totalMass;
			_assemblyParams.SetParam(AssemblyParams.SECONDARY_MASS, parameter);

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.AXIS_SEPARATION));
			parameter.SIValue = axisSeparation;
			_assemblyParams.SetParam(AssemblyParams.AXIS_SEPARATION, parameter);

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.ASSEMBLY_CG_X));
			parameter.SIValue = (cgX);
			_assemblyParams.SetParam(AssemblyParams.ASSEMBLY_CG_X, parameter);

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.ASSEMBLY_CG_Y));
			parameter.SIValue = cgY;
			_assemblyParams.SetParam(AssemblyParams.ASSEMBLY_CG_Y, parameter);

			// Must run after the CG is stored, because the angle is read back from the assembly
			// params.
			ComputeCOGAngle();

			return exception;
		}

		/// <summary>
		/// Returns the CG angle in degrees and stores it in radians. A CG at the origin gives 0.
		/// Example: CG (1, 1) gives |sin| = 0.707, angleDegrees = 45, and since both are non-negative the
		/// result is 225.
		/// </summary>
		public Double ComputeCOGAngle()
		{
			Double cgX = _assemblyParams.GetParam(AssemblyParams.ASSEMBLY_CG_X).SIValue;
			Double cgY = _assemblyParams.GetParam(AssemblyParams.ASSEMBLY_CG_Y).SIValue;
			Double cogAngle;
			if (cgX != 0 || cgY != 0)
			{
				Double axisDistance = Math.Sqrt(Math.Pow(cgX, 2) + Math.Pow(cgY, 2));
				Double absSine = Math.Abs(cgY / axisDistance);
				// This is arccos(absSine) written through arctan; 2*atan(1) is pi/2. absSine is at most
				// 1, so absSine = 1 divides by zero, which gives an infinite argument and an arctan
				// of -pi/2, so the result is 0.
				Double angleRadians = Math.Atan(-absSine / Math.Sqrt(-absSine * absSine + 1)) + 2 * Math.Atan(1);
				Double angleDegrees = angleRadians * 180 / Math.PI;
				// Quadrant mapping; when x < 0 and y < 0 no branch matches and angleDegrees keeps its
				// first-quadrant value.
				if (cgX >= 0 && cgY >= 0)
				{
					angleDegrees = 180 + angleDegrees;
				}
				else if (cgX > 0 && cgY < 0)
				{
					angleDegrees = 360 - angleDegrees;
				}
				else if (cgX < 0 && cgY >= 0)
				{
					angleDegrees = 180 - angleDegrees;
				}
				cogAngle = angleDegrees;
			}
			else
			{
				cogAngle = 0;
			}
			Parameter parameter = new Parameter("Dummy Varaible");

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.COG_ANGLE));
			parameter.SIValue = cogAngle * (Math.PI / 180);
			_assemblyParams.SetParam(AssemblyParams.COG_ANGLE, parameter);

			return cogAngle;
		}

		public void ComputeElementInertia(string elementType)
		{
		}

		private Element CreateElement(string elementType)
		{
			ElementFactory elementFactory = ElementFactory.GetElementFactory(elementType);
			return elementFactory.CreateElement();
		}

		/// <summary>
		/// Adds the element.
		/// </summary>
		/// <param name="elementType">Name of the element.</param>
		/// <returns></returns>
		public InertiaException AddElement(string elementType)
		{
			Element element = CreateElement(elementType);

			_elementList.Add(element);

			return null;
		}

		public int GetElementCount()
		{
			return _elementList.Count;
		}

		/// <summary>
		/// Gets the elements.
		/// </summary>
		/// <returns></returns>
		public List<Element> GetElements(int startElement, int endElement)
		{
			return _elementList.GetRange(startElement, endElement - startElement + 1);
		}

		/// <summary>
		/// Gets the assembly params.
		/// </summary>
		/// <param name="paramName">Name of the param.</param>
		/// <returns></returns>
		public IParameter GetAssemblyParams(string paramName)
		{
			return _assemblyParams.GetParam(paramName);
		}

		/// <summary>
		/// Sets the assembly params.
		/// </summary>
		/// <param name="paramName">Name of the param.</param>
		/// <param name="paramValue">The param value.</param>
		public void SetAssemblyParams(string paramName, IParameter paramValue)
		{
			_assemblyParams.SetParam(paramName, paramValue);
		}

		public void SetStartAngle(Double rotationAngle)
		{
			// Recomputes the CG angle from the stored CG, then adds the rotation in degrees. C# %
			// keeps the sign of the dividend, so negative sums are moved into [0, 360): -30
			// becomes 330.
			Double startAngle = (ComputeCOGAngle() + rotationAngle) % 360;


			if (startAngle < 0)
			{
				startAngle = 360.0 + startAngle;
			}
			Parameter parameter = new Parameter("Dummy Varaible");

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.START_ANGLE));
			parameter.SIValue = startAngle * (Math.PI / 180);
			_assemblyParams.SetParam(AssemblyParams.START_ANGLE, parameter);
		}

		/// <summary>
		/// Sets the start angle to zero.
		/// </summary>
		public void SetBDC()
		{
			Double startAngle = 0;
			Parameter parameter = new Parameter("Dummy Varaible");

			parameter.EqualTo(_assemblyParams.GetParam(AssemblyParams.START_ANGLE));
			parameter.SIValue = startAngle * (Math.PI / 180);
			_assemblyParams.SetParam(AssemblyParams.START_ANGLE, parameter);
		}


		/// <summary>
		/// Validates all elements.
		/// </summary>
		/// <returns></returns>
		public List<InertiaException> ValidateAllElements()
		{
			List<InertiaException> exceptionList = new List<InertiaException>();

			// Element numbers passed to Validate are one-based.
			int elementNumber = 1;

			foreach (Element element in _elementList)
			{
				List<InertiaException> exceptions = element.Validate(elementNumber);

				if (exceptions != null)
				{
					for (int i = 0; i < exceptions.Count; ++i)
					{
						exceptionList.Add(exceptions[i]);
					}
				}

				++elementNumber;
			}

			// The totals are recomputed even when elements fail validation, and their error is
			// appended after the per-element errors.
			InertiaException exception = ComputeTotalInertia();

			if (exception != null)
			{
				exceptionList.Add(exception);
			}

			// Null, not an empty list, means no errors.
			if (exceptionList.Count != 0)
			{
				return exceptionList;
			}
			else
			{
				return null;
			}
		}
	}
}
