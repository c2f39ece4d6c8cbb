/*
 * Spawns star particles repeatedly once the day-complete rewards are shown. It subscribes to
 * OnRewardsShown only while enabled and creates a pool of three inactive stars at Start. On the
 * event it runs a coroutine that, every createParticlesTimeDelay seconds, resets an inactive
 * pooled star to the local origin and activates it. Disabling deactivates every pooled star.
 */
namespace AldeTix.Map.UI
{
	using System.Collections;
	using System.Collections.Generic;
	using Selrolor.Helpers;
	using UnityEngine;

	public class DayCompleteStarsParticlesCreatorAnimationController : MonoBehaviour
	{
		[SerializeField]
		private float createParticlesTimeDelay = 0f;

		[SerializeField]
		private GameObject starParticlePrefab;

		[SerializeField]
		private DayCompleteAnimationEventsHandler dayCompleteAnimationEventsHandler;

		private List<GameObject> particleObjects = new List<GameObject>();

		private void Start()
		{
			InstantiateObjects(3);
		}

		private void OnEnable()
		{
			dayCompleteAnimationEventsHandler.OnRewardsShown += OnRewardsShown;
		}

		private void OnDisable()
		{
			foreach (GameObject obj in particleObjects)
			{
				obj.SetActive(false);
			}

			dayCompleteAnimationEventsHandler.OnRewardsShown -= OnRewardsShown;
		}

		private void OnRewardsShown()
		{
			StartCoroutine(CreateParticles());
		}

		private void InstantiateObjects(int amount)
		{
			for (int i = 0; i < amount; i++)
			{
				Transform particleTransform = Instantiate(starParticlePrefab, transform).transform;
				particleTransform.localScale = transform.localScale;
				particleTransform.SetParent(transform);
				particleTransform.gameObject.SetActive(false);
				particleObjects.Add(particleTransform.gameObject);
			}
		}

		private IEnumerator CreateParticles()
		{
			// The loop has no exit condition, so it keeps spawning for as long as the coroutine
			// runs.
			while (true)
			{
				GameObject goToActivate = GetParticleFromPool();
				goToActivate.transform.localPosition = Vector3.zero;
				goToActivate.SetActive(true);
				yield return new WaitForSeconds(createParticlesTimeDelay);
			}
		}

		private GameObject GetParticleFromPool()
		{
			foreach (GameObject obj in particleObjects)
			{
				// Any inactive star is reused; the pool grows by one only when all stars are
				// active, so its size tracks the most stars alive at once.
				if (!obj.activeSelf)
				{
					return obj;
				}
			}

			Transform particleTransform = Instantiate(starParticlePrefab, transform).transform;
			particleTransform.localScale = transform.localScale;
			particleTransform.SetParent(transform);
			particleTransform.gameObject.SetActive(false);
			particleObjects.Add(particleTransform.gameObject);

			return particleTransform.gameObject;
		}
	}
}
