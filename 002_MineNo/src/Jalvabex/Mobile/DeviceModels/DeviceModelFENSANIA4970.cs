/*
 * Variant of HPA-4970 that changes only the model code.
 */
namespace Jalvabex.Mobile.DeviceModels
{
    public class DeviceModelFENSANIA4970 : DeviceModelHPA4970
    {


        public override string ModelCode
        {
			get { return "FENSANIA-4970"; }
		}
	}
}
