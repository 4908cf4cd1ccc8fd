/*
 * Applies localized text and other properties to a form or component from resources embedded in
 * its own assembly. It picks the resource named after the type and the current UI culture, or the
 * neutral one if that is missing. It then gathers the object's instance fields by reflection and
 * suspends layout on every field that holds a control with children. Each field's object gets its
 * resources by name through ComponentResourceManager, including indexed collection items, and the
 * object itself gets the "$this" entries. Layout is then resumed in reverse field order. The
 * designer file calls this at the end of InitializeComponent, so values found here replace what
 * the designer set.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;

namespace ResourceLoading
{
    public class ResourceLoader
    {
        // Begin the process of loading the UI resources from the
        // localized embedded resources for the current UI culture.
        public static void load_resources(object d)
        {
            // Any exception, including one thrown in the inner finally, is swallowed here, so a
            // failure leaves the object with whatever was applied so far and nothing reaches the
            // caller.
            try
            {
                // The top object's layout stays suspended while its properties change; the inner
                // finally resumes it even after an early return.
                if (d is Control)
                {
                    ((Control)d).SuspendLayout();
                }

                try
                {
                    Type t = d.GetType();
                    MethodInfo m = null;
                    CultureInfo ci      = Thread.CurrentThread.CurrentUICulture;
                    // For Planet_Tracker.PlanetInfo under the culture "fr-FR", this looks for
                    // "Planet_Tracker.PlanetInfo.fr-FR.resources". The stream only decides whether
                    // to go on and which keys exist; the values are read later through
                    // ComponentResourceManager, which follows its own culture chain.
                    string resource_fn  = t.FullName + "." + ci.Name + ".resources";
                    Stream strm         = t.Assembly.GetManifestResourceStream(resource_fn);

                    if (strm == null)
                    {
                        strm = t.Assembly.GetManifestResourceStream(t.FullName + ".resources");
                    }

                    if (strm == null)
                    {
                        return;
                    }

                    ResourceSet rs = new ResourceSet(strm);
                    IDictionaryEnumerator id = rs.GetEnumerator();
                    // The copied keys are used only in ContainsKey checks for collection items and
                    // for AutoScaleDimensions.
                    Hashtable resources = new Hashtable();

                    while (id.MoveNext())
                    {
                        resources.Add(id.Key, id.Value);
                    }
                    // The entries are copied, so the set and its stream are closed here.
                    rs.Close();

                    // An empty resource set leaves nothing to apply.
                    if (resources.Count == 0)
                    {
                        return;
                    }

                    FieldInfo[] fields;

                    // For components, fields declared on base classes are gathered too, walking up
                    // until Component is reached. There are two passes: the first counts the
                    // fields so the array can be sized, and the second fills it with the
                    // most-derived type's fields first.
                    if (d is System.ComponentModel.Component)
                    {
                        int fieldCount = 0;
                        Type tx = t;
                        
                        while (tx != null) {
                            FieldInfo[] fis = tx.GetFields(BindingFlags.DeclaredOnly |
                                BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                            fieldCount += fis.Length;
                            tx = tx.BaseType;
                            
                            // For PlanetInfo the walk covers PlanetInfo, Form, ContainerControl,
                            // ScrollableControl and Control, and stops before Component's own
                            // fields.
                            if (tx == typeof(System.ComponentModel.Component))
                            {
                                break;
                            }
                        }
                        
                        fields = new FieldInfo[fieldCount];
                        tx = t;
                        fieldCount = 0;
                        
                        while (tx != null) {
                            FieldInfo[] fis = tx.GetFields(BindingFlags.DeclaredOnly |
                                BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                            
                            for (int i2 = 0; i2 < fis.Length; i2++)
                            {
                                fields[fieldCount] = fis[i2];
                                fieldCount++;
                            }
                            tx = tx.BaseType;
                            
                            if (tx == typeof(System.ComponentModel.Component))
                            {
                                break;
                            }
                        }

                    }
                    else
                    {
                        // A non-component contributes only the fields its own type declares.
                        fields = t.GetFields(BindingFlags.DeclaredOnly |
                            BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                    }

                    for (int i = 0; i < fields.Length; i++)
                    {
                        FieldInfo f = fields[i];

                        // Only reference-type fields can hold controls, so value-type fields are
                        // skipped.
                        if (f.FieldType.IsClass)
                        {
                            object c = f.GetValue(d);

                            if (c != null)
                            {
                                if (c is Control)
                                {
                                    Control control = (Control)c;
                                    
                                    // Only controls with children are suspended, and the resume
                                    // loop below uses the same test so that each suspend gets a
                                    // matching resume.
                                    if (control.Controls.Count > 0)
                                    {
                                        control.SuspendLayout();
                                    }
                                }
                            }
                        }
                    }

                    // Reads the resources named after type t, falling back through the parent
                    // cultures of the current UI culture.
                    ComponentResourceManager resourceManager = new ComponentResourceManager(t);

                    for (int i = 0; i < fields.Length; i++)
                    {
                        FieldInfo f = fields[i];

                        // Fields marked NonSerialized are skipped here, though the suspend and
                        // resume loops still visit them.
                        if (!f.IsNotSerialized && f.FieldType.IsClass)
                        {
                            object c = f.GetValue(d);
                            
                            if (c != null)
                            {
                                // The object's own Name property comes first; a Label named
                                // "lblSector" picks up keys such as "lblSector.Text".
                                PropertyInfo p = c.GetType().GetProperty("Name", typeof(string));
                                string name = null;
                                
                                if (p != null)
                                {
                                    try
                                    {
                                        name = (string)p.GetValue(c, null);
                                    }
                                    catch
                                    {
                                    }
                                }
                                
                                // If the object has no name, the code looks for a property
                                // declared on the host type whose parameterless getter returns
                                // this same instance, and takes that property's name.
                                if (name == null || name == "")
                                {
                                    PropertyInfo[] pis = t.GetProperties(BindingFlags.DeclaredOnly |
                                        BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                                    
                                    for (int i2 = 0; i2 < pis.Length; i2++)
                                    {
                                        m = pis[i2].GetGetMethod(true);
                                    
                                        if (m != null &&
                                            m.ReturnType == c.GetType() &&
                                            m.GetParameters().Length == 0)
                                        {
                                            object rt = m.Invoke(d, null);
                                    
                                            // Both values are typed object, so this is a reference
                                            // comparison: the getter must return this exact
                                            // instance.
                                            if (rt == c)
                                            {
                                                name = pis[i2].Name;
                                                break;
                                            }
                                        }
                                    }
                                }
                                
                                // The field name is the last fallback.
                                if (name == null || name == "")
                                {
                                    name = f.Name;
                                }
                                
                                if (name != null && name != "")
                                {
                                    // ApplyResources sets every property stored under
                                    // "name.Property" in the culture chain.
                                    // A child whose resources fail to apply is skipped, so the
                                    // layout of the suspended containers is still resumed below.
                                    try
                                    {
                                        // Any property that fails to apply is ignored, and the
                                        // loop moves on to the next field.
                                        resourceManager.ApplyResources(c, name);
                                    }
                                    catch
                                    {
                                    }
                                    
                                    System.ComponentModel.PropertyDescriptorCollection pdc =
                                        System.ComponentModel.TypeDescriptor.GetProperties(c);

                                    for (int i2 = 0; i2 < pdc.Count; i2++)
                                    {
                                        System.ComponentModel.PropertyDescriptor pd = pdc[i2];
                                        
                                        // Content-serialized properties are collections the
                                        // designer stores item by item, such as ComboBox.Items.
                                        if (pd.SerializationVisibility ==
                                            System.ComponentModel.DesignerSerializationVisibility.Content)
                                        {
                                            object subc = pd.GetValue(c);
                                            
                                            if (subc is System.Collections.IList)
                                            {
                                                // for collection we index the collection elements
                                                for (int i3 = 0; i3 < ((System.Collections.IList)subc).Count; i3++)
                                                {
                                                    // The first item uses the bare key and later items
                                                    // add their index. For cmbSector.Items, item 0 reads
                                                    // "cmbSector.Items" and item 2 reads
                                                    // "cmbSector.Items2".
                                                    string rn = name + "." + pd.Name;
                                                    if (i3 > 0)
                                                    {
                                                        rn += i3.ToString();
                                                    }
                                                    
                                                    // Only items whose key appears in the loaded set are
                                                    // replaced, and the list length never changes, so
                                                    // extra resource items are ignored. An assignment
                                                    // that fails, for example on a list bound to a data
                                                    // source, is ignored as well.
                                                    if (resources.ContainsKey(rn))
                                                    {
                                                        object item = resourceManager.GetObject(rn);
                                                    
                                                        try
                                                        {
                                                            ((System.Collections.IList)subc)[i3] = item; 
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    try
                    {
                        // "$this" is the key prefix for the object itself, as in "$this.Text" or
                        // "$this.Icon".
                        resourceManager.ApplyResources(d, "$this");
                    }
                    catch
                    {
                    }

                    // A stored Size(8, 16) becomes SizeF(8F, 16F). The cast assumes d is a
                    // ContainerControl; otherwise it throws and the outer catch ends the method.
                    if (resources.ContainsKey("$this.AutoScaleDimensions"))
                    {
                        object autoScaleDimensions = resourceManager.GetObject("$this.AutoScaleDimensions");

                        if (autoScaleDimensions is Size)
                        {
                            ((ContainerControl)d).AutoScaleDimensions =
                                new SizeF(((Size)autoScaleDimensions).Width, ((Size)autoScaleDimensions).Height);
                        }
                    }


                    // Walks the fields in reverse of the suspend order and resumes only the
                    // controls that were suspended, then runs PerformLayout to apply the deferred
                    // layout.
                    for (int i = fields.Length - 1; i >= 0; i--)
                    {
                        FieldInfo f = fields[i];

                        if (f.FieldType.IsClass)
                        {
                            object c = f.GetValue(d);
                            
                            if (c != null)
                            {
                                if (c is Control)
                                {
                                    Control control = (Control)c;
                                    
                                    if (control.Controls.Count > 0)
                                    {
                                        control.ResumeLayout(false);
                                        control.PerformLayout();
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // The top object is resumed without an immediate layout pass.
                    if (d is Control)
                    {
                        ((Control)d).ResumeLayout(false);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
