using FEMVisInterop;
using HOperator = HBaseOperator;
using hoops_panel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace SID2ModelicaGUI.Controls
{
	/// <summary>
	/// Windows Forms host for the 3D view; the panel is built only once the window handle exists,
	/// because the view needs a real window id.
	/// </summary>
	public class SimpleHNForm : HNForm
	{
		// in order for multiple windows to be distinctly named, we must remember the current window instanced locally when the form is created and the panel is initialized
		public static int Instance = 0;
		private List<DataCollector.Node> nodes;

		public SimpleHNForm(List<DataCollector.Node> nodes)
		{
			// Init runs on HandleCreated rather than here, since no window handle exists yet at
			// construction time.
			this.HandleCreated += new System.EventHandler(this.Init);

			this.nodes = nodes;
		}

		// initialization method that will be run after the user has ensured that the window handle has been created.
		// it mainly just calls the super classes' initialization methods as necessary
		public void Init(object sender, EventArgs e)
		{
			this.m_pHNPanel = new SimpleHNPanel(this.nodes);
			// Instance is static, so the value read here is the one the panel's view alias picks
			// up; the panel is built one line earlier, before this assignment.
			if (this.IsMdiChild)
				Instance = ((SID2ModelicaForm)this.MdiParent).win_count;
			else
				Instance = 0;
			this.Init_Form();
			this.m_pHNPanel.m_pHView.Update();
			// The axis triad segment only exists once axis mode is on, so it must be turned on
			// before the triad is recoloured below.
			this.m_pHNPanel.m_pHView.SetAxisMode(AxisMode.Present);

			// Color the axes of the axis triad
			HCS.Open_Segment_By_Key(this.m_pHNPanel.m_pHView.GetAxisTriadKey());

			HCS.Open_Segment("xyplane");
			HCS.Open_Segment("z");
			// Each axis segment locks its colour, so the lock has to be lifted before Set_Color
			// can take effect.
			HCS.UnSet_One_Rendering_Option("attribute lock = color");
			HCS.Set_Color("greyish blue");
			HCS.Close_Segment(); // segment z
			HCS.Close_Segment(); // segment xyplane

			HCS.Open_Segment("xzplane");
			HCS.Open_Segment("y");
			HCS.UnSet_One_Rendering_Option("attribute lock = color");
			HCS.Set_Color("greyish green");
			HCS.Close_Segment(); // segment y
			HCS.Close_Segment(); // segment xzplane

			HCS.Open_Segment("yzplane");
			HCS.Open_Segment("x");
			HCS.UnSet_One_Rendering_Option("attribute lock = color");
			HCS.Set_Color("greyish red");
			HCS.Close_Segment(); // segment x
			HCS.Close_Segment(); // segment yzplane

			// This closes the segment opened by key; opens and closes must stay balanced or later
			// HCS calls land in the wrong segment.
			HCS.Close_Segment(); // axis triad segment

			this.m_pHNPanel.m_pHView.Update();
			this.m_pHNPanel.m_pHView.AdjustAxisWindow();
		}


		// these two methods handle the layout of the panel and its container and are called by Init()
		private void Init_Form()
		{
			this.Dock = DockStyle.Fill;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Controls.Add((Control)this.m_pHNPanel);

			// This resource manager is created and never used.
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SID2ModelicaForm));
		}

		// Draws the visualization data in visData
		public void DrawVisData(FEMVisInterop.FEMVisDataWrapper visData)
		{
			((SimpleHNPanel)this.m_pHNPanel).DrawVisData(visData);
		}

		public void HighlightSelectedNodes(List<string> selectedNodeNames)
		{
			((SimpleHNPanel)this.m_pHNPanel).HighlightSelectedNodes(selectedNodeNames);
		}

		// Initializes the form in a way the VS graphic component likes
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Name = "SimpleHNForm";
			this.FormClosing += SimpleHNForm_FormClosing;
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The panel is disposed and then cleared, so the form must not reach m_pHNPanel after it
		/// closes.
		/// </summary>
		private void SimpleHNForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.m_pHNPanel.Dispose();
			this.m_pHNPanel = null;
		}
	}

	/// <summary>
	/// These three subclasses pass every call to the HOOPS base classes unchanged and give places
	/// to override behaviour later.
	/// </summary>
	public class HSimpleView : HBaseView
	{
		public HSimpleView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle, IntPtr colormap, IntPtr clip_override, IntPtr window_handle_2)
			: base(model, alias, driver_type, instance_name, window_handle, colormap, clip_override, window_handle_2)
		{
		}

		public HSimpleView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle)
			: base(model, alias, driver_type, instance_name, window_handle)
		{
		}

		public override void Init()
		{
			base.Init();
		}
	}

	public class HSimpleModel : HBaseModel
	{
		public HSimpleModel() { }

		public override void Init()
		{
			base.Init();
		}

		public override void Flush()
		{
			base.Flush();
		}
	}

	public class HSimpleSelectionSet : HSelectionSet
	{
		public HSimpleSelectionSet(HBaseView view)
			: base(view)
		{
		}

		public override void Select(long key, int num_include_keys, long[] include_keys, bool emit_message)
		{
			base.Select(key, num_include_keys, include_keys, emit_message);
		}

		public override void DeSelect(long key, int num_include_keys, long[] include_keys, bool emit_message)
		{
			base.DeSelect(key, num_include_keys, include_keys, emit_message);
		}

		public override void DeSelectAll()
		{
			base.DeSelectAll();
		}
	}

	public class SimpleHNPanel : HNPanel
	{
		/// <summary>
		/// These three lists are filled in node order, one entry per node, so the same index refers
		/// to the same node in each.
		/// </summary>
		private List<string> nodeNames = new List<string>(); // Keep track of the aliases we used for the markers
		private List<long> markerKeys = new List<long>(); // Keep track of the keys we used for the markers
		private List<long> textKeys = new List<long>(); // Keep track of the keys we used for the text

		public SimpleHNPanel(List<DataCollector.Node> nodes)
		{
			this.Init(nodes);
		}

		public void Init(List<DataCollector.Node> nodes)
		{
			this.Dock = DockStyle.Fill;
			this.Name = "panel1";
			// The colour is fully transparent; the visible background comes from the
			// SetWindowColor gradient below.
			this.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.DoubleClick += SimpleHNPanel_DoubleClick;

			this.m_pHModel = new HSimpleModel();
			this.m_pHModel.Init();

			// The alias carries the form's instance number so several windows get distinct view
			// names; "dx11" selects the DirectX 11 driver.
			this.m_pHView = new HSimpleView(this.m_pHModel, "?picture" + SimpleHNForm.Instance.ToString(), "dx11", "", this.winid);
			this.m_pHView.Init();

			this.m_pHSelection = new HSimpleSelectionSet(this.m_pHView);
			this.m_pHView.SetSelection(this.m_pHSelection);
			this.m_pHView.GetSelection().Init();


			// base class HNPanel's initialization method is invoked
			base.Init();
			// The operator is set after base.Init(), so it replaces any default that the base set
			// up.
			this.m_pHOperator = new HOpCameraManipulate(this.m_pHView);
			this.m_pHView.SetCurrentOperator((HOperator)this.m_pHOperator);
			this.m_pHView.CameraPositionChanged(true);
			this.m_pHView.RenderGouraud();

			this.m_pHView.SetHandedness(HandednessMode.RightHanded);
			this.m_pHView.SetViewMode(ViewMode.RotationXUpAxis);
			// These two colours set the window background gradient.
			HPoint min = new HPoint(0.69f, 0.78f, 0.812f);
			HPoint max = new HPoint(0.839f, 0.871f, 0.871f);
			this.m_pHView.SetWindowColor(min, max);

			// Draw the nodes themselves
			HCS.Open_Segment_By_Key(this.m_pHView.GetSceneKey()); // get the scene handle
			HCS.Open_Segment("SIDNodes");
			HCS.Set_Visibility("markers = on");
			HCS.Set_Color("markers = dark grey, text = black");

			// Iterate over the nodes, drawing markers and displaying the names
			foreach (DataCollector.Node node in nodes)
			{
				// Format the key and add it to the list
				string nodeKey = "SIDNode" + node.NodeName.ToString().Trim();
				// Segment names carry the "SIDNode" prefix and trimmed name;
				// HighlightSelectedNodes rebuilds the same string, so both places must use the
				// same format.
				nodeNames.Add(nodeKey); // Save the name we are using for the marker segment
										// Open the segment by alias
				HCS.Open_Segment(nodeKey);
				// Draw the node
				this.markerKeys.Add(HCS.Insert_Marker(node.X, node.Y, node.Z));
				// The marker and the label share a position, and both sit in the node's own
				// segment so that colouring the segment reaches both.
				this.textKeys.Add(HCS.Insert_Text(node.X, node.Y, node.Z, node.NodeName));
				// Close the node
				HCS.Close_Segment();
			}
			// Close the overall SIDNodes segment
			HCS.Close_Segment();


			// Close the scene segment
			HCS.Close_Segment();

			// zoom to fit all geometry including nodes existing in the model before calling this function
			ResetCameraAndRefreshView();
		}

		public void DrawVisData(FEMVisInterop.FEMVisDataWrapper visData)
		{
			HCS.Open_Segment_By_Key(this.m_pHView.GetSceneKey());
			HCS.Open_Segment("VisData");
			// Old geometry is flushed each call, so redrawing replaces the previous mesh instead
			// of adding to it; a null or empty visData leaves the segment empty.
			HCS.Flush_Contents(".", "geometry");
			HCS.Set_Visibility("faces = on, edges = off");
			if (visData != null && visData.GetNumberOfPoints() != 0)
			{
				float[] points = visData.GetPoints();
				int[] connectivity = visData.GetFaces(); // Connectivity of Faces is all we need to draw visData

				// Points are flat xyz triples, so the point count is the length divided by 3; for
				// example, 30 floats give 10 points. Connectivity is passed in HOOPS face-list
				// form.
				HCS.Insert_Shell(points.Length / 3, points, connectivity.Length, connectivity);
			}
			HCS.Close_Segment();   // close VisData
			HCS.Close_Segment();   // close scene
			ResetCameraAndRefreshView();
		}

		private void ResetCameraAndRefreshView()
		{
			// FitWorld covers the nodes as well as the mesh, since both live under the scene
			// segment.
			this.m_pHView.FitWorld(); // fit the scene, making everything visible
			this.m_pHView.Update();
		}

		private void SimpleHNPanel_DoubleClick(object sender, EventArgs e)
		{
			// This fixes if we have gotten lost in space
			ResetCameraAndRefreshView();
		}

		// Makes sure the nodes with names passed in are highlighted, and nothing else is
		public void HighlightSelectedNodes(List<string> selectedNodeNames)
		{
			HCS.Open_Segment_By_Key(this.m_pHView.GetSceneKey());
			HCS.Open_Segment("SIDNodes");
			foreach (string nodeName in this.nodeNames)
			{
				HCS.Open_Segment(nodeName);
				// Clearing each node's local colour first makes it fall back to the parent's dark
				// grey, so nodes no longer listed lose their highlight.
				HCS.UnSet_Color();
				HCS.Close_Segment();
			}
			foreach (string nodeName in selectedNodeNames)
			{
				// A name that matches no node opens a new, empty segment, so unknown names do no
				// harm.
				HCS.Open_Segment("SIDNode" + nodeName.Trim());
				HCS.Set_Color("markers = yellow");
				HCS.Close_Segment();
			}
			HCS.Close_Segment();
			HCS.Close_Segment();
			this.m_pHView.Update();
		}
	}
}
