/*
 * Builds a tabbed gallery of the gauge presets embedded in this assembly and reports the one the
 * user picks. The constructor scans the manifest resources under the presets namespace and calls
 * Add for each. Add puts the preset in a tab for its category, renders a thumbnail by loading it
 * into a temporary gauge, and records the picture box and caption in PresetControls. ReLayout
 * positions those tiles in rows for each category whenever this control or the first tab page
 * resizes. Clicking a thumbnail, or picking a file with the browse button, raises PresetChosen
 * with the resource name or the file path.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGauge;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Design
{
    [ToolboxItem(false)]
    internal class PresetChooser : Control
    {
        private UltraTabControl _TabControl;
        private Infragistics.Win.Appearance _LabelAppearance;
        private Size _ImageSize;

        #region MemberVars

        /// <summary>
        /// One PresetControl for each added preset, in the order Add was called; ReLayout walks
        /// this list to place the tiles.
        /// </summary>
        private System.Collections.ArrayList _PresetControls = new System.Collections.ArrayList();

        #endregion //MemberVars

        #region Private Properties

        #region PresetControls

        private System.Collections.ArrayList PresetControls
        {
            get
            {
				return this._PresetControls;
            }
        }

        #endregion //PresetControls

        #endregion //Private Properties

        #region Constants

        /// <summary>
        /// Prefix that marks a manifest resource as a preset; Add also strips it off to find the
        /// category segment.
        /// </summary>
        private const string PRESETS_NAMESPACE = "Infragistics.UltraGauge.Design.Presets";
        /// <summary>
        /// Tile size in pixels, used for the thumbnail size and as the grid step in ReLayout.
        /// </summary>
        private const int PRESET_TILE_WIDTH = 250;
        private const int PRESET_TILE_HEIGHT = 250;
        private const int SPACING_HORIZONTAL = 8;
        private const int SPACING_VERTICAL = 8;
        /// <summary>
        /// Height of the caption label placed directly under each thumbnail; ReLayout adds it to
        /// the row height.
        /// </summary>
        private const int CAPTION_HEIGHT = 20;

        #endregion //Constants

        public PresetChooser()
        {
            this._TabControl = new UltraTabControl();
            this._TabControl.Dock = DockStyle.Fill;
            this.Controls.Add(this._TabControl);

            this._ImageSize = new Size(PRESET_TILE_WIDTH, PRESET_TILE_HEIGHT);
            this._LabelAppearance = new Infragistics.Win.Appearance();
            this._LabelAppearance.TextHAlign = HAlign.Center;
            this._LabelAppearance.TextTrimming = TextTrimming.EllipsisCharacter;

            #region collect presets

            // The order in which the manifest resources are enumerated sets the order of
            // PresetControls, and so the order of tiles within each tab.
            foreach (string resourceName in typeof(PresetChooser).Assembly.GetManifestResourceNames())
            {
                if (resourceName.StartsWith(PRESETS_NAMESPACE))
                {
                    this.Add(resourceName);
                }
            }
            #endregion //collect presets

            #region SharedControls browse button

            // Added to the tab control's shared controls rather than to one category page, and
            // docked at the bottom.
            Infragistics.Win.Misc.UltraButton button = new Infragistics.Win.Misc.UltraButton();
            button.Text = SR.GetString("SR_Browse");
            button.Dock = DockStyle.Bottom;
            button.Click += this.browseButton_Click;
            this._TabControl.SharedControls.Add(button);

            #endregion //SharedControls browse button

            // hook the first tab page's SizeChanged event to relay-out the presets

            if (this._TabControl.Tabs.Count > 0 &&
				this._TabControl.Tabs[0].TabPage != null)
            {
				// Only the first tab's page is hooked, but ReLayout positions the tiles on every
				// tab, so one trigger is enough.
				this._TabControl.Tabs[0].TabPage.SizeChanged += this.TabPage_SizeChanged;
                this._TabControl.SelectedTab = this._TabControl.Tabs[0];
            }
        }

        /// <summary>
        /// Use this event to re-layout the presets
        /// </summary>
        private void TabPage_SizeChanged(object sender, EventArgs e)
        {
            this.ReLayout();
        }

		/// <summary>
		/// Builds one gallery tile for a preset resource. The resource stream is opened twice
		/// because LoadPreset and PresetInfo.LoadFromXml each read it from the start. The first
		/// read fills a throwaway gauge and the second reads the caption name. The gauge is then
		/// rendered to a bitmap for the thumbnail. The gauge is disposed at the end, so only the
		/// copied bitmap is kept.
		/// </summary>
		private void Add(String resourceName)
		{
			PresetControl resource = new PresetControl();
			using (Infragistics.Win.UltraWinGauge.UltraGauge gauge = new Infragistics.Win.UltraWinGauge.UltraGauge())
			{
				using (Stream stream = typeof(PresetChooser).Assembly.GetManifestResourceStream(resourceName))
				{
					// For a name like Infragistics.UltraGauge.Design.Presets.Radial.Sample.xml the
					// remainder is .Radial.Sample.xml. Splitting it on dots gives an empty first
					// element, so index 1 is Radial. A resource with no segment after the prefix
					// makes index 1 out of range.
					resource.Category = resourceName.Substring(PRESETS_NAMESPACE.Length, resourceName.Length - PRESETS_NAMESPACE.Length).Split('.')[1];

					#region UltraTab Location depends on OrderedCategories
					// Tabs are keyed by category name, so each category gets exactly one tab,
					// created by the first preset in it.
					if (this._TabControl.Tabs.IndexOf(resource.Category) == -1)
					{
						// A category listed in OrderedCategories is inserted at its listed index
						// when that many tabs already exist; otherwise it is appended. For
						// example, if only Radial exists (one tab), Digital has index 2, which
						// exceeds the count, so it is appended. A later Linear has index 1 and is
						// inserted before Digital. An unlisted category gives -1 and is appended.
						int insertAt = Array.IndexOf(OrderedCategories, resource.Category);
						if (insertAt == -1 || insertAt > this._TabControl.Tabs.Count)
						{
							this._TabControl.Tabs.Add(resource.Category);
						}
						else
						{
							this._TabControl.Tabs.Insert(insertAt, resource.Category);
						}
						this._TabControl.Tabs[resource.Category].TabPage.AutoScroll = true;
						// The tab caption comes from a resource string keyed by SR_Category_
						// followed by the category name.
						this._TabControl.Tabs[resource.Category].Text = SR.GetString("SR_Category_" + resource.Category);
					}
					#endregion //UltraTab Location depends on OrderedCategories

					resource.PictureBox = new UltraPictureBox();

					gauge.LoadPreset(stream, true);
					stream.Close();
				}
				{
					// Reopened because the first stream was read by LoadPreset and closed;
					// PresetInfo needs the XML from its start.
					Stream stream = typeof(PresetChooser).Assembly.GetManifestResourceStream(resourceName);
					try
					{
						PresetInfo info = PresetInfo.LoadFromXml(stream, gauge);
						resource.Label = new UltraLabel();
						resource.Label.Text = info.Name;
						// The caption is as wide as the thumbnail, so long names are trimmed with
						// an ellipsis at the tile edge.
						resource.Label.Size = new Size(this.ImageSize.Width, CAPTION_HEIGHT);
						// Every caption shares this one Appearance object, so a change to it
						// applies to all captions.
						resource.Label.Appearance = this.LabelAppearance;
						resource.Label.WrapText = false;
						this._TabControl.Tabs[resource.Category].TabPage.Controls.Add(resource.Label);
						stream.Close();
					}
					finally
					{
						if (stream != null)
							stream.Dispose();
					}
				}

				{
					MemoryStream stream = new MemoryStream();

					try
					{ 
						// Renders at the gauge's own size; the picture box is sized to ImageSize,
						// 250 by 250, later on.
						gauge.SaveTo(stream, GaugeImageType.Bitmap, gauge.Size);
						stream.Position = 0;
						System.Drawing.Image img;
						using (System.Drawing.Image loaded = System.Drawing.Image.FromStream(stream))
						{
							// Copied into a new Bitmap because an image from Image.FromStream
							// depends on its stream staying open; the copy can outlive the
							// disposed memory stream.
							img = new System.Drawing.Bitmap(loaded);
						}

						resource.PictureBox.Image = img;
						stream.Close();
					}
					finally
					{
						if (stream != null)
							stream.Dispose();
					}

				}
			}

			resource.PictureBox.Size = this.ImageSize;

			resource.PictureBox.Click += new System.EventHandler(this.pBox_Click);
			// The Tag carries the resource name so that pBox_Click can report which preset was
			// picked.
			resource.PictureBox.Tag = resourceName;

			// Because the label appearance is shared, this makes the background of every caption
			// white, not only this one.
			resource.PictureBox.BackColor = resource.Label.Appearance.BackColor = System.Drawing.Color.White;
            
			this._TabControl.Tabs[resource.Category].TabPage.Controls.Add(resource.PictureBox);
			
			this.PresetControls.Add(resource);
		}

        #region OverridenProperties

        #region OnResize

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The number of tiles in a row depends on the tab control width, so every resize
            // recomputes the positions.
            this.ReLayout();
        }

        #endregion //OnResize
        #endregion //OverridenProperties

        #region Internal Properties

        #region TabControl

        internal UltraTabControl TabControl
        {
            get { return this._TabControl; }
        }

        #endregion //TabControl
        #endregion //Internal Properties

        #region Private Properties

        #region LabelAppearance

        private Infragistics.Win.Appearance LabelAppearance
        {
            get { return _LabelAppearance; }
        }

        #endregion //LabelAppearance

        #region ImageSize

        private Size ImageSize
        {
            get { return _ImageSize; }
        }

        #endregion //ImageSize



        #endregion //Private Properties

        #region Events

        #region PresetChosen

        private LoadPresetEventHandler LoadPresetEvent;

        public event LoadPresetEventHandler PresetChosen
        {
            // Synchronized accessors lock on this instance while adding or removing a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                LoadPresetEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                LoadPresetEvent -= value;
            }
        }

        #endregion //PresetChosen

        #endregion //Events

        #region Event handlers

        #region pBox_Click

        private void pBox_Click(object sender, EventArgs e)
        {
            UltraPictureBox pBox = sender as UltraPictureBox;
            if (pBox != null && LoadPresetEvent != null)
            {
                // Reports the Tag set in Add, flagged as an embedded resource so the receiver
                // opens a manifest stream rather than a file.
                LoadPresetEvent(this, new LoadPresetEventArgs(pBox.Tag as string, true));
            }
        }
        #endregion //pBox_Click

        #region browseButton_Click

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog resource = new System.Windows.Forms.OpenFileDialog())
			{
				if (resource.ShowDialog() == DialogResult.OK)
				{
					// Reports the chosen file path with EmbeddedResource set to false; cancelling
					// the dialog raises nothing.
					LoadPresetEvent(this, new LoadPresetEventArgs(resource.FileName, false));
				}
			}
        }
        #endregion //browseButton_Click
        #endregion //Event handlers


		#region ReLayout
		/// <summary>
		/// Places every tile in a left-to-right grid. The hashtable keeps a separate next position
		/// for each category, so the tiles on each tab flow from its top-left corner independently
		/// of the other tabs.
		/// </summary>
		internal void ReLayout()
		{
            System.Collections.Hashtable relayout = new System.Collections.Hashtable();

            if (this._TabControl.Tabs.Count == 0)
            {
                // nothing to lay out before any tabs exist.
                return;
            }

            // prevent scrollbar from popping
            this._TabControl.ActiveTab.TabPage.AutoScroll = false;

			// Two pixels and one scroll bar width are held back from the tab control width,
			// leaving room for a vertical scroll bar.
			int availableWidth = this._TabControl.Width - 2 - SystemInformation.VerticalScrollBarWidth;


            for (int i = 0; i < this.PresetControls.Count; i++)
            {
                PresetControl resource = this.PresetControls[i] as PresetControl;
                Point o;
                if (relayout.ContainsKey(resource.Category))
                {
                    o = (Point)relayout[resource.Category];
                }
                else
                {
                    // The first tile of a category starts at the spacing margin.
                    o = new Point(SPACING_HORIZONTAL, SPACING_VERTICAL);
                }
                resource.PictureBox.Location = o;
                resource.Label.Location = new Point(o.X, o.Y + PRESET_TILE_HEIGHT);

                Point next = new Point(o.X + PRESET_TILE_WIDTH + SPACING_HORIZONTAL, o.Y);

                // The check tests whether the next tile would fit. With an 800-pixel tab control
                // and a 17-pixel scroll bar, the available width is 781. Tiles go to X 8, 266 and
                // 524. After the third, next X is 782, and 782 + 250 exceeds 781, so the next tile
                // wraps to X 8 and Y 8 + 250 + 20 + 8 = 286.
                if (next.X + PRESET_TILE_WIDTH > availableWidth)
                {
                    next = new Point(SPACING_HORIZONTAL, next.Y + PRESET_TILE_HEIGHT + CAPTION_HEIGHT + SPACING_VERTICAL);
                }
                relayout[resource.Category] = next;
            }

			// reenable scrollbar
            this._TabControl.ActiveTab.TabPage.AutoScroll = true;
		}
		#endregion //ReLayout

		#region OrderedCategories
		private static string[] OrderedCategories
		{
			get
			{
				return PresetChooser._OrderedCategories;
			}
		}
		#endregion //OrderedCategories


        /// <summary>
        /// Holds one tile's thumbnail, caption and category, so ReLayout can move the pair together
        /// and keep the category's flow position.
        /// </summary>
        private class PresetControl
        {
            private UltraPictureBox _PictureBox;
            private UltraLabel _Label;
            private string _Category;

            public virtual UltraPictureBox PictureBox
            {
                get { return this._PictureBox; }
                set { this._PictureBox = value; }
            }

            public virtual UltraLabel Label
            {
                get { return this._Label; }
                set { this._Label = value; }
            }

            public virtual string Category
            {
                get { return this._Category; }
                set { this._Category = value; }
            }
        }

		/// <summary>
		/// Tab order for the known categories, which Add uses when it creates tabs.
		/// </summary>
		private static string[] _OrderedCategories = new String[] { "Radial", "Linear", "Digital", "Other" };
      
	
	}
}
