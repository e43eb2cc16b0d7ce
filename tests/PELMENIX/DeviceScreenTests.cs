using System;
using System.IO;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    public class DeviceScreenTests
    {
        /// <summary>
        /// The edition is set for the whole app domain once, before any test in this class runs.
        /// </summary>
        static DeviceScreenTests()
        {
            AppDomain.CurrentDomain.SetData("APPLICATION_POINT", tagAppPoint.RALNOTIX);
        }

        [Fact]
        public void TemplateSavedAndOpenedKeepsItsValues()
        {
            // DeviceScreen keeps its state in statics, so the lock is held from Init to the last
            // check to keep another test from reloading the screens midway.
            lock (typeof(DeviceScreen))
            {
                Assert.True(DeviceScreen.Init("device.def"));
                Helper.SetActiveProtocol(null);
                DeviceScreen.ReceiveAll("device.def");
                // the screens read every value after a receive, as SyncAllInputControls does
                Assert.Equal(CALTEVEX_HOURS._12, DeviceScreen.GetValueEx("PRDT"));
                Assert.Equal("", DeviceScreen.GetValueEx("PCS1"));
                Assert.Equal(PELMENIX_EVENT_BITS.Reset_All, DeviceScreen.GetValueEx("U2RE"));
                foreach (DeviceScreen screen in DeviceScreen.GetScreens())
                    foreach (Flobbster.Windows.Forms.PropertySpec ps in screen.Properties)
                        DeviceScreen.GetValueEx(ps.Name);

                // with no active protocol a set value is kept
                DeviceScreen.SetValueEx("PRDT", "0700");
                DeviceScreen.SetValueEx("PCS1", "0555123");
                DeviceScreen.SetValueEx("U2RE", "Input_2, Tamper");
                Assert.Equal("0555123", DeviceScreen.GetValueEx("PCS1"));

                // A fresh file name each run, so no run reads a template left by another.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".act");
                DeviceScreen.SendAll(file);
                // Reloading the definition clears PCS1 again, so the values checked below can only
                // have come from the saved file.
                DeviceScreen.ReceiveAll("device.def");
                Assert.Equal("", DeviceScreen.GetValueEx("PCS1"));

                DeviceScreen.ReceiveAll(file);
                // "0700" was stored as the hour 7.
                Assert.Equal(CALTEVEX_HOURS._7, DeviceScreen.GetValueEx("PRDT"));
                Assert.Equal("0555123", DeviceScreen.GetValueEx("PCS1"));
                Assert.Equal(PELMENIX_EVENT_BITS.Input_2 | PELMENIX_EVENT_BITS.Tamper, DeviceScreen.GetValueEx("U2RE"));
                File.Delete(file);
            }
        }

        [Fact]
        public void EverySectionOfDeviceDefLoadsOnItsScreen()
        {
            lock (typeof(DeviceScreen))
            {
                Assert.True(DeviceScreen.Init("device.def"));
                Assert.Equal(7, DeviceScreen.GetScreens().Length);
                // Type.GetType with a name lacking an assembly searches only the calling assembly
                // and mscorlib, so TypeName must be qualified enough to find MSCF_ENUM.
                Assert.Equal(typeof(MSCF_ENUM), Type.GetType(DeviceScreen.GetPropertySpec("mscf").TypeName));
                Assert.True(DeviceScreen.GetScreen(tagScreenIdentifier.Diagnostic).Properties.Count == 2);
                Assert.True(DeviceScreen.GetPropertySpec("GETDIA").ReadOnly);
            }
        }
    }
}
