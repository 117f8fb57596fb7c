/// <summary>Health points that a hit takes down; see Hitable.</summary>
public class Health : Hitable
{
	/// <summary>Deals one hit of one point.</summary>
	public void damage()
	{
		TakeDamage(1f);
	}
}
