# Stand-in for pybullet, the physics engine with its own window: no physics and no window.
# It loads and checks the URDF files that the program's viewer scripts hand it.
import math
import os
import xml.etree.ElementTree as ElementTree

GUI = 1
DIRECT = 2

_aSearchPath = []
_nBodies = 0


class error(Exception):
    pass


def connect(nMode):
    return 0


def disconnect(nClient=0):
    pass


def setAdditionalSearchPath(strPath):
    _aSearchPath.append(strPath)


def setGravity(fX, fY, fZ):
    pass


def setTimeStep(fStep):
    pass


def stepSimulation():
    # nothing to simulate
    pass


def getQuaternionFromEuler(aEuler):
    # roll about x, then pitch about y, then yaw about z; (x, y, z, w)
    fCr, fCp, fCy = (math.cos(f / 2) for f in aEuler)
    fSr, fSp, fSy = (math.sin(f / 2) for f in aEuler)
    return (fSr * fCp * fCy - fCr * fSp * fSy,
            fCr * fSp * fCy + fSr * fCp * fSy,
            fCr * fCp * fSy - fSr * fSp * fCy,
            fCr * fCp * fCy + fSr * fSp * fSy)


def loadURDF(strFile, basePosition=None, baseOrientation=None):
    global _nBodies
    aPath = [strFile] + [os.path.join(strDir, strFile) for strDir in _aSearchPath]
    strPath = next((s for s in aPath if os.path.isfile(s)), None)
    if strPath is None:
        raise error('Cannot load URDF file.')
    try:
        CRoot = ElementTree.parse(strPath).getroot()
    except ElementTree.ParseError:
        raise error('Cannot load URDF file.')
    if CRoot.tag != 'robot':
        raise error('Cannot load URDF file.')
    print('loadURDF: %s, %d links, %d joints' % (CRoot.get('name'), len(CRoot.findall('link')), len(CRoot.findall('joint'))))
    _nBodies += 1
    return _nBodies - 1
