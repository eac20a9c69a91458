// Creates the game and runs its loop until it exits.
new LD22.Main().Run();
