/*
 * Loads the form's localized property values from its resource file and pushes them onto the form,
 * its controls and its tree nodes, using each object's Name as the lookup key. ApplyResources sets
 * only the object it is given, not that object's children. So the method walks each container
 * explicitly: the form's direct children, then the panels, then a fixed set of group boxes, then
 * the tree view down to four levels. The form itself is handled last under the "$this" key.
 */
using System.Windows.Forms;

namespace SyveTro
{
    partial class A9DAForm
    {
        private void ApplyResource()
        {
            // The manager reads the resources embedded for A9DAForm and resolves entries named
            // after each control for the current UI culture; one instance serves every call below.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A9DAForm));
            // Only controls placed directly on the form are visited here; anything nested inside a
            // panel or group box is reached by the later loops.
            foreach (Control control in this.Controls)
            {
                resources.ApplyResources(control, control.Name);
            }
            // Starts at index 1, so panels[0]'s children are not visited in this loop; with
            // PANEL_MAX_NUM = 5, panels 1 through 4 are processed. Text boxes, combo boxes and
            // other control types inside the panels are skipped and keep their current properties.
            for (int index = 1; index < PANEL_MAX_NUM; index++)
            {
                foreach (Control control in panels[index].Controls)
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        // The height is set before the resources are applied, so a size stored
                        // under this label's name in the resources replaces the 17 pixels; without
                        // such an entry the label stays 17 pixels tall.
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    // A Label never matches this second test, so each control is given its
                    // resources at most once per pass.
                    if (control is Button || control is GroupBox || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }
            // Each group box gets the same Label/Button/CheckBox handling as the panels, except
            // that GroupBox is not in the list. A group box nested inside one of these boxes is
            // therefore not localized by these loops.
            foreach (Control control in groupBox_Tone.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_Led.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_Zone1.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_Zone2.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_ShortPress.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_LongPress.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_GeneralData.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_AnalogData.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (Control control in groupBox_DigitalData.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            // Walks exactly four levels: root nodes, their children, grandchildren and
            // great-grandchildren. A node nested any deeper keeps its existing text.
            foreach (TreeNode tnode in treeView1.Nodes)
            {
                resources.ApplyResources(tnode, tnode.Name);
                foreach (TreeNode node in tnode.Nodes)
                {
                    resources.ApplyResources(node, node.Name);
                    foreach (TreeNode nodes in node.Nodes)
                    {
                        resources.ApplyResources(nodes, nodes.Name);
                        foreach (TreeNode zone in nodes.Nodes)
                        {
                            resources.ApplyResources(zone, zone.Name);
                        }
                    }
                }
            }
            // "$this" is the key the forms designer uses for the form's own properties, such as
            // its caption. It is applied after every child has been updated.
            resources.ApplyResources(this, "$this");
        }
    }
}
