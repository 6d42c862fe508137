/*
 * Widget that builds an editor panel for the node in UserNode. It rebuilds its child widgets
 * whenever that node changes or NeedSync is set. ProcessNode uses reflection to stack one group
 * per module. Inside each group it adds a label button for every property marked with XenoProp,
 * plus a text field when the attribute's Type is string.
 */
using System;
using Xeno.Core;
using OpenTK;

namespace Xeno.GUI
{
	public class XuiPropGrid : XuiWidget
	{
		XenoNode lastNode;
		public XenoNode LastNode
		{
			get { return lastNode; }
			set { lastNode = value; }
		}
		
		/// <summary>
		/// Setting this forces a rebuild on the next update even when UserNode has not changed.
		/// </summary>
		public bool NeedSync = false;

		public XuiPropGrid (Vector2 size, XenoNode attached)
			:base (size)
		{
			Attached = attached;
		}
		
		public override void  DoUpdate ()
		{
			if (UserNode != LastNode)
			{
				LastNode = UserNode;
				NeedSync = true;
			}
			if (NeedSync)
			{
				// Existing child widgets are cleared first so a rebuild does not add duplicates.
				Attached.Nodes.Clear();
				ProcessNode();
				NeedSync = false;
			}
			base.DoUpdate ();
		}
		
		public void ProcessNode()
		{
			float dy = 0;
			foreach (var mod in UserNode.Modules)
			{			
				int cnt = 1;
				var t = mod.GetType ();
				var myPropertyInfo = t.GetProperties();
				cnt = myPropertyInfo.Length;
				// Group height reserves 45 pixels per public property plus 20, counting properties
				// without XenoProp as well. For example, 3 properties give 155.
				XenoNode n = XenoFactory.Xui.Group(mod.Name, Attached ,mod.Name+" Properties.", new OpenTK.Vector2 (5, dy),new Vector2 (Size.X-10, cnt*45+20));
				n.Widget.CullNodes = false;
				
				float yy = 25;
				foreach (var prop in myPropertyInfo)
				{
					var x = prop.GetCustomAttributes(typeof(XenoProp), true);
					
					if (x.Length >0)
					{
						XenoNode wid = null;
						var _xpr = XenoFactory.Xui.Button ("Prop_"+prop.Name, n, prop.Name, new Vector2 (5, yy), new Vector2 (100, 35));
						XenoProp trd = x[0] as XenoProp;
						if (trd.Type == typeof(string))
						{
							wid = XenoFactory.Xui.TextField("Prop_"+prop.Name+"_Edit",n, "Enter "+prop.Name, new Vector2 (110, yy+7.5f), new Vector2 (150, 20));
						}
						yy+=45;
					}
				}
				
				dy+=n.Widget.Size.Y+5;
			}
		}
		
		public override void DoRender ()
		{
			base.DoRender ();
		}
	}
}
