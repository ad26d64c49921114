/*
 * Conditional convention attribute that makes a class count only on the matching form factor. The
 * condition gets the device info from the container, treats Android and iPhone handsets and their
 * simulators as phones, and compares that with the form factor passed to the constructor.
 */
using System;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Infrastructure;
using MvvmCross.Platform.IoC;

namespace PRITEVIK.Mobile.Attributes
{
    [AttributeUsage( AttributeTargets.Class )]
    public class FormFactorAttribute : MvxConditionalConventionalAttribute
    {
        public FormFactorType FormFactorType { get; private set; }

        public FormFactorAttribute(FormFactorType formFactorType)
        {
            FormFactorType = formFactorType;
        }

        public override bool IsConditionSatisfied
        {
            get
            {
                // Resolved on every read of the property; the result is not cached.
                var devInfo = PRITEVIK.Mobile.Inversion.IoC.Resolve<IDeviceInfo>();

                bool isPhone = devInfo.HardwareType == DeviceHardware.DroidPhone ||
                               devInfo.HardwareType == DeviceHardware.DroidPhoneSimulator ||
                               devInfo.HardwareType == DeviceHardware.iPhone ||
                               devInfo.HardwareType == DeviceHardware.iPhoneSimulator;

                // Any hardware outside the four phone values, including Unknown and iPod, counts
                // as a tablet. For example, an iPad yields true for Tablet and false for Phone.
                return (isPhone && FormFactorType == FormFactorType.Phone) || (!isPhone && FormFactorType == FormFactorType.Tablet);

            }
        }
    }
}
