namespace SelteTix.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SelteTix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Disable_Left {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Disable_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Disable_Mid {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Disable_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Disable_Right {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Disable_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Press_Left {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Press_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Press_Mid {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Press_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Press_Right {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Press_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Reg_Left {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Reg_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Reg_Mid {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Reg_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arm_Button_Reg_Right {
            get {
                object obj = ResourceManager.GetObject("Arm_Button_Reg_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Disable_Left {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Disable_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Disable_Mid {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Disable_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Disable_Right {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Disable_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Press_Left {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Press_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Press_Mid {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Press_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Press_Right {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Press_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Reg_Left {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Reg_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Reg_Mid {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Reg_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Builder_Button_Reg_Right {
            get {
                object obj = ResourceManager.GetObject("Builder_Button_Reg_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Disable_Left {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Disable_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Disable_Mid {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Disable_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Disable_Right {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Disable_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Press_Left {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Press_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Press_Mid {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Press_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Press_Right {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Press_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Reg_Left {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Reg_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Reg_Mid {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Reg_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Disarm_Button_Reg_Right {
            get {
                object obj = ResourceManager.GetObject("Disarm_Button_Reg_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Light_Title_Curve {
            get {
                object obj = ResourceManager.GetObject("Light_Title_Curve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Light_Title_Left {
            get {
                object obj = ResourceManager.GetObject("Light_Title_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Light_Title_Mid {
            get {
                object obj = ResourceManager.GetObject("Light_Title_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Light_Title_X {
            get {
                object obj = ResourceManager.GetObject("Light_Title_X", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Botton_Press_Left {
            get {
                object obj = ResourceManager.GetObject("Manager_Botton_Press_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Botton_Press_Mid {
            get {
                object obj = ResourceManager.GetObject("Manager_Botton_Press_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Botton_Press_Right {
            get {
                object obj = ResourceManager.GetObject("Manager_Botton_Press_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Button_Disable_Left {
            get {
                object obj = ResourceManager.GetObject("Manager_Button_Disable_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Button_Disable_Mid {
            get {
                object obj = ResourceManager.GetObject("Manager_Button_Disable_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Button_Disable_Right {
            get {
                object obj = ResourceManager.GetObject("Manager_Button_Disable_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Button_Reg_Left {
            get {
                object obj = ResourceManager.GetObject("Manager_Button_Reg_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Button_Reg_Mid {
            get {
                object obj = ResourceManager.GetObject("Manager_Button_Reg_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Button_Reg_Right {
            get {
                object obj = ResourceManager.GetObject("Manager_Button_Reg_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Title_Curve {
            get {
                object obj = ResourceManager.GetObject("Manager_Title_Curve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Title_Mid_Left {
            get {
                object obj = ResourceManager.GetObject("Manager_Title_Mid_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manager_Title_Right {
            get {
                object obj = ResourceManager.GetObject("Manager_Title_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Disable_Left {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Disable_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Disable_Mid {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Disable_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Disable_Right {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Disable_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Press_Left {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Press_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Press_Reg {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Press_Reg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Press_Right {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Press_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Reg_Left {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Reg_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Reg_Mid {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Reg_Mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Snooze_Button_Reg_Right {
            get {
                object obj = ResourceManager.GetObject("Snooze_Button_Reg_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
