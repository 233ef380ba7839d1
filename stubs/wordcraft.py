# Stand-in for the WordCraft application: prints its working folder and its arguments.
import os, sys
print(os.getcwd(), sys.argv[1:])
