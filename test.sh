# Checks that the started plug-in makes every slugcat's gate check answer false.
set -e
dotnet build
[ "$(dotnet run --no-build -- Monk Survivor)" = "Monk: False
Survivor: False" ]
echo "1 passed, 0 failed"
