// Stand-in for the car controller asset's RCC_Settings: the instance and the two steering flags that
// GamePlayController sets.
public class RCC_Settings
{
	public static RCC_Settings Instance { get; } = new RCC_Settings();

	public bool useSteeringWheelForSteering;

	public bool useAccelerometerForSteering;
}
