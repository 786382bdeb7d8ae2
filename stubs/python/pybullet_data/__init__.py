# Stand-in for pybullet_data: the folder of blank placeholder models (plane.urdf, r2d2.urdf).
import os


def getDataPath():
    return os.path.dirname(os.path.abspath(__file__))
