using VelvoVik.Core.Component;
using UnityEngine;

namespace AldeTix.Init
{
  public class ScreenResolutionSetter : UnityCoreBehaviour
  {
    private DeviceQuality currentQuality;

    #region Lifecycle Methods
    void Start()
    {
    }
    #endregion


    DeviceQuality GetQuality()
    {
      int systemMem = SystemInfo.systemMemorySize;
      // Memory size is in megabytes; under 800 is VeryLow regardless of CPU.
      if (systemMem < 800) return DeviceQuality.VeryLow;

      // Both more than 900 MB and a processor above 1350 MHz are required for High; 800 to 900 MB
      // is always Low.
      bool highEnd = systemMem > 900 && SystemInfo.processorFrequency > 1350;
      return highEnd ? DeviceQuality.High : DeviceQuality.Low;
    }

    static bool qualityWasSet = false;
  }
}
