# Stand-in for the Picklelab application: writes its arguments and working folder to serve.log.
import os, sys
with open("serve.log", "w") as log:
    log.write(" ".join(sys.argv) + "\n" + os.getcwd() + "\n")
