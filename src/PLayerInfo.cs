/// <summary>
/// The player on the map; the world hub reads its Level when it starts.
/// </summary>
public class PLayerInfo {

	public static Player MapPlayer = new Player ();
}

public class Player {

	public int Level;
}
