/*
 * A Windows Forms user control that hosts one CrystalReportViewer docked to fill it and exposes a
 * narrower surface over it. Most properties pass straight through to the inner viewer. The status
 * bar and tab properties instead walk the viewer's child controls and change the status bar and
 * the page-view tab strip directly, and ReplaceReportName searches those children to rename a tab
 * page. The Load handler turns the group tree off, so any DisplayGroupTree value set before the
 * control loads is overwritten.
 */
namespace CRLib {
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary> 
  /// The commander wrapper around the Crystal Reports Viewer
  /// </summary>
  public class CRViewer : System.Windows.Forms.UserControl {
    /// <summary>
    /// Created in InitializeComponent; every property and method below dereferences it.
    /// </summary>
    private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public CRViewer() {
      // Must run before any property is used, since until then crystalReportViewer is null.
      InitializeComponent();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // Components are released only on an explicit Dispose, not from a finalizer; the inner
      // viewer sits in Controls and is disposed by the base class.
      if( disposing ) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
      this.SuspendLayout();
      // 
      // crystalReportViewer
      // 
      this.crystalReportViewer.ActiveViewIndex = -1;
      this.crystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.crystalReportViewer.Location = new System.Drawing.Point(0, 0);
      this.crystalReportViewer.Name = "crystalReportViewer";
      this.crystalReportViewer.ReportSource = null;
      this.crystalReportViewer.Size = new System.Drawing.Size(440, 440);
      this.crystalReportViewer.TabIndex = 0;
      // 
      // CRViewer
      // 
      this.Controls.Add(this.crystalReportViewer);
      this.Name = "CRViewer";
      this.Size = new System.Drawing.Size(440, 440);
      this.Load += new System.EventHandler(this.CRViewer_Load);
      this.ResumeLayout(false);
    }
    #endregion
    
    /// <summary>
    /// This is the main report source property. See documentation within
    /// the Crystal Reports COM documentation.
    /// </summary>
    public object ReportSource {
      set {
        crystalReportViewer.ReportSource = value;
      }
      get {
        return crystalReportViewer.ReportSource;
      }
    }

    public bool DisplayBackgroundEdge {
      get {
        return crystalReportViewer.DisplayBackgroundEdge;
      }

      set {
        crystalReportViewer.DisplayBackgroundEdge = value;
      }
    }

    public bool DisplayGroupTree {
      get {
        return crystalReportViewer.DisplayGroupTree;
      }

      set {
        crystalReportViewer.DisplayGroupTree = value;
      }
    }

    public bool DisplayToolbar {
      get {
        return crystalReportViewer.DisplayToolbar;
      }

      set {
        crystalReportViewer.DisplayToolbar = value;
      }
    }

    /// <summary>
    /// Write-only. It sets Visible on each StatusBar among the viewer's direct children; if there
    /// is none, nothing changes.
    /// </summary>
    public bool DisplayStatusbar {
      set {
        foreach( object o in crystalReportViewer.Controls ) {
          if( o is StatusBar ) {
            ((StatusBar)o).Visible = value;
          }
        }
      }
    }

    public bool ShowCloseButton {
      set {
        crystalReportViewer.ShowCloseButton = value;
      }
      get {
        return crystalReportViewer.ShowCloseButton;
      }
    }

    public bool ShowExportButton {
      set {
        crystalReportViewer.ShowExportButton = value;
      }
      get {
        return crystalReportViewer.ShowExportButton;
      }
    }

    public bool ShowGotoPageButton {
      set {
        crystalReportViewer.ShowGotoPageButton = value;
      }
      get {
        return crystalReportViewer.ShowGotoPageButton;
      }
    }

    public bool ShowGroupTreeButton {
      set {
        crystalReportViewer.ShowGroupTreeButton = value;
      }
      get {
        return crystalReportViewer.ShowGroupTreeButton;
      }
    }

    public bool ShowPageNavigationButton {
      set {
        // The public name differs from the viewer's ShowPageNavigateButtons, which it maps to.
        crystalReportViewer.ShowPageNavigateButtons = value;
      }
      get {
        return crystalReportViewer.ShowPageNavigateButtons;
      }
    }

    public bool ShowRefreshButton {
      set {
        crystalReportViewer.ShowRefreshButton = value;
      }
      get {
        return crystalReportViewer.ShowRefreshButton;
      }
    }

    public bool ShowTextSearchButton {
      set {
        crystalReportViewer.ShowTextSearchButton = value;
      }
      get {
        return crystalReportViewer.ShowTextSearchButton;
      }
    }

    public bool ShowZoomButton {
      set {
        crystalReportViewer.ShowZoomButton = value;
      }
      get {
        return crystalReportViewer.ShowZoomButton;
      }
    }

    public bool ShowPrintButton {
      set {
        crystalReportViewer.ShowPrintButton = value;
      }
      get {
        return crystalReportViewer.ShowPrintButton;
      }
    }

    public bool DisplayTabs {
      set {
        // Only direct children of the viewer are searched, and each PageView found is changed.
        foreach( Control p in crystalReportViewer.Controls ) {
          if( p is CrystalDecisions.Windows.Forms.PageView ) {
            // Assumes the PageView's first child is a TabControl; the cast throws if it is another
            // type, and the index throws if there are no children.
            TabControl t = (TabControl) ((CrystalDecisions.Windows.Forms.PageView)p).Controls[0];
            if( !value ) {
              // Hiding does not remove tabs: a fixed 0x1 item size with flat buttons collapses the
              // strip to almost no height.
              t.ItemSize = new Size(0, 1);
              t.SizeMode = TabSizeMode.Fixed;
              t.Appearance = TabAppearance.FlatButtons;
            }
            else {
              // Showing restores a fixed 67x18 item size, not whatever size the tabs had before
              // they were hidden.
              t.ItemSize = new Size(67, 18);
              t.SizeMode = TabSizeMode.Normal;
              t.Appearance = TabAppearance.Normal;
            }
          }
        }
      }
    }

    /// <summary>
    /// Replaces the report name in the tab.
    /// </summary>
    public void ReplaceReportName( string oldName, string newName ) {
      // A null or empty oldName throws, but newName is not checked, so a null title can be set.
      if( oldName == null || oldName.Length == 0 ) {
        throw new ArgumentException( "May not be empty", "oldName" );
      }
      foreach( Control p in crystalReportViewer.Controls ) {
        if( p is CrystalDecisions.Windows.Forms.PageView ) {
          // Unlike DisplayTabs, this checks every child of the PageView for a TabControl rather
          // than assuming the first one.
          foreach( Control o in p.Controls ) {
            if( o is TabControl ) {
              TabControl t = (TabControl) o;
              foreach( TabPage q in t.TabPages ) {
                // The match is case-sensitive under the invariant culture, so a tab titled "sales"
                // does not match "Sales".
                if( String.Compare(q.Text, oldName, false, System.Globalization.CultureInfo.InvariantCulture ) == 0 ) {
                  q.Text = newName;
                  // Only the first matching tab is renamed. If no tab matches, the method returns
                  // silently and nothing changes.
                  return;
                }
              }
            }
          }
        }
      }
    }

    private void CRViewer_Load(object sender, System.EventArgs e) {
      // Runs when the control loads and overrides any earlier DisplayGroupTree assignment.
      crystalReportViewer.DisplayGroupTree = false;
    }

    public void PrintReport() {
      crystalReportViewer.PrintReport();
    }

    public void ExportReport() {
      crystalReportViewer.ExportReport();
    }

  }
}
