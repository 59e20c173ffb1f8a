mkdir -p BepInEx/plugins/Texture_Replacer && echo > BepInEx/plugins/Texture_Replacer/grass.png
test "$(dotnet run stubs/Game.cs -- grass sky | tail -1)" = "grass: 1"
