/*
 * Sizes and places the game cameras. On Start, the main camera's orthographic size is chosen by
 * the tablet check and copied to the UI and tutorial cameras. On entering a game, the main camera
 * is centred over the board, and the tutorial camera follows it. Awake registers this component as
 * an enter-game listener on a new gameState entity.
 */
using AldeTix.Services;
using UnityEngine;

public class IngameCameraSizer : MonoBehaviour, IOnEnterGameListener
{
	private const float TUTORIAL_CAMERA_Z_POSITION = -20f;
	private Camera mainCamera;
	[SerializeField] private Camera uICamera;
	[SerializeField] private Camera tutorialCamera;
	[SerializeField] float CAMERA_SIZE4_TO3 = 5.5f;
	[SerializeField] float CAMERA_SIZE_LONG = 5f;

	private void Awake()
	{
		Contexts.sharedInstance.gameState.CreateEntity().AddOnEnterGameListener(this);
	}

	void Start()
	{      
		mainCamera = Camera.main;
		if (mainCamera == null)
		{
			Debug.LogError("IngameCameraSizer: Main camera is missing. Returning", this);
			return;
		}

		mainCamera.orthographicSize =
			ServiceRegistry.Get<AspectRatioService>().IsDeviceATablet()
				? CAMERA_SIZE4_TO3
				: CAMERA_SIZE_LONG; 

		var currentOrthographicSize = mainCamera.orthographicSize;
		uICamera.orthographicSize = currentOrthographicSize;
		tutorialCamera.orthographicSize = currentOrthographicSize;
	}

	public void OnEnterGame()
	{
		var gameBoard = Contexts.sharedInstance.game.gameBoard;
		// Centres on the middle cell. For example, 8 columns and 9 rows give x 3.5 and y 4.0.
		var cameraPosition = new Vector3(
			(gameBoard.Columns / 2f) - 0.5f,
			(gameBoard.Rows / 2f) - 0.5f,
			-10f);

		var camera = Camera.main;
		if (camera == null)
		{
			Debug.LogError("IngameCameraSizer: Main camera is missing. Returning", this);
			return;
		}

		camera.transform.position = cameraPosition;

		if (ServiceRegistry.Get<AspectRatioService>().IsDeviceATablet())
			camera.transform.position += new Vector3(0, 0.7f, 0);
		else
			camera.transform.position += new Vector3(0, 0.1f, 0);

		var cameraPos = mainCamera.transform.position;
		// Copies the main camera's x and y but keeps the tutorial camera at its own fixed depth.
		tutorialCamera.transform.position = new Vector3(cameraPos.x, cameraPos.y, TUTORIAL_CAMERA_Z_POSITION);
	}
}
