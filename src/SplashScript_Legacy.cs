/// <summary>
/// Each late update scans the emitter's particles, spawns a splash at any particle whose energy
/// exceeds maxEnergy, ends that particle and writes the array back.
/// </summary>
[System.Serializable]
public class SplashScript_Legacy : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform splash;

	public virtual void LateUpdate()
	{
		UnityEngine.Particle[] particles = GetComponent<UnityEngine.ParticleEmitter>().particles;
		int i = 0;
		while (i < GetComponent<UnityEngine.ParticleEmitter>().particleCount)
		{
			if (particles[i].energy <= GetComponent<UnityEngine.ParticleEmitter>().maxEnergy)
			{
				i++;
				continue;
			}
			UnityEngine.Transform clone = Instantiate(splash, particles[i].position, UnityEngine.Quaternion.identity);
			// Zero energy ends the particle after the write-back, so each one splashes once.
			particles[i].energy = 0f;
			UnityEngine.Object.Destroy(clone.gameObject, 0.5f);
			i++;
		}
		// Edits reach the emitter only through this assignment.
		GetComponent<UnityEngine.ParticleEmitter>().particles = particles;
	}

	public virtual void Main()
	{
	}
}
