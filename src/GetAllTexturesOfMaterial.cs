/*
 * Delegate shape that returns a list of Textures for a given Material.
 */
using UnityEngine;
using System.Collections.Generic;

public delegate List<Texture> GetAllTexturesOfMaterial(Material mat);
