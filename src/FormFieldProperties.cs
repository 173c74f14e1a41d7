using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using LMWebCreatorKernelRes11;
namespace BrilaVel
{
	public class FormFieldPropertyClass : ClassBasePropertiesObject
	{
		private OBJFField m_ff;

		public FormFieldPropertyClass(LMHypKernelWrp11.CLMObject objet, KernelManageObject.CLMManageObject manobjet)
		{
			object objectbase = objet;
			SetObjectBase(ref objectbase);
			m_ff = (OBJFField) manobjet;
			
		}
		
		public override void Init(object _kernel, PropertyGrid _propertygrid)
		{
			
			base.Init(_kernel, _propertygrid);
			
		}
		
		public override PropertyDescriptorCollection DerivedClassGetPropertiesParam(Attribute[] attributes)
		{
			
			if (globalizedProps == null)
			{
				PropertyDescriptorCollection allprops = TypeDescriptor.GetProperties(this, attributes, true);
				globalizedProps = new PropertyDescriptorCollection(null);
				AddProp(globalizedProps, allprops);
			}
			
			return globalizedProps;
			
		}
		
		public override PropertyDescriptorCollection DerivedClassGetProperties()
		{
			
			if (globalizedProps == null)
			{
				PropertyDescriptorCollection allprops = TypeDescriptor.GetProperties(this, true);
				globalizedProps = new PropertyDescriptorCollection(null);
				AddProp(globalizedProps, allprops);
			}
			
			return globalizedProps;
			
		}
		
		
		
		[Browsable(false)]
		public bool Maximize
		{
			get
			{
				
				return base.Maximize;
				
			}
		}
		
		[GlobalizedCategory("CAT_DIMENSIONS")]
		public int Width
		{
			
			get
			{
				
				return Conversions.ToInteger(base.Width);
				
			}
		}
		[GlobalizedCategory("CAT_DIMENSIONS")]
		public int Height
		{
			
			get
			{
				
				return Conversions.ToInteger(base.Height);
				
			}
		}
		
		
		[Browsable(false)]
		public CLink Link
		{
			
			get
			{
				
				return base.Link;
				
			}
		}
		[Browsable(false)]
		public string ToolTip
		{
			
			get
			{
				
				return base.ToolTip;
				
			}
		}
		[Browsable(false)]
		public string RollOver
		{
			
			get
			{
				
				return base.RollOver;
				
			}
		}
		[Browsable(false)]
		public string Event_Action
		{
			
			get
			{
				
				return base.Event_Action;
				
			}
		}
		
	}
	
}
